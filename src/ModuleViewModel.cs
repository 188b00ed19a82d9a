/*
 * Carries a module's title and optional view name, read from configuration JSON.
 */
namespace GALREVAN.PortalModules.Base.Models
{
    public record ModuleViewModel(String Title, String View);
}
