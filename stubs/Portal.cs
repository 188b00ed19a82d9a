// Stand-in for the portal that loads modules and for Weikio's plugin catalog, not had here.
using GALREVAN.PortalMng.Business;
using Weikio.PluginFramework.Abstractions;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
Portal portal = new Portal();
builder.Services.AddRazorPages().Services.AddSingleton<IPluginCatalog>(portal).AddSingleton<IPortalSettingService>(portal);
WebApplication app = builder.Build();
app.MapRazorPages();
app.Run();

class Portal : IPluginCatalog, IPortalSettingService { }

namespace GALREVAN.PortalMng.Business
{
    public interface IPortalSettingService { }
}

namespace Weikio.PluginFramework.Abstractions
{
    public interface IPluginCatalog { }
}
