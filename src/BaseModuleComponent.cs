/*
 * Builds a module's view model from its JSON configuration and title, and resolves which view
 * renders it; subclasses implement InvokeAsync using these helpers.
 */
using Microsoft.AspNetCore.Mvc;
using GALREVAN.PortalModules.Base.Models;
using GALREVAN.PortalMng.Business;
using System.Text.Json;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.PortalModules.Base.Business
{
    public abstract class BaseModuleComponent : ViewComponent
    {
        protected BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService)
        {
        }
        public abstract Task<IViewComponentResult> InvokeAsync(String moduleConfig, String title);
        /// <summary>
        /// Null or empty config becomes an empty object, so View starts null; the title argument
        /// always replaces any Title from the JSON.
        /// </summary>
        protected Task<ModuleViewModel> Process(String moduleConfig, String title)
            => Task.FromResult(JsonSerializer.Deserialize<ModuleViewModel>(String.IsNullOrEmpty(moduleConfig) ? "{}" : moduleConfig) with { Title = title });
        /// <summary>
        /// Example: View null, moduleName "News", defaultView "List" gives "~/Views/News/List".
        /// </summary>
        protected String GetViewPath(ModuleViewModel vm, String moduleName, String defaultView)
            => $"~/Views/{moduleName}/{vm.View ?? defaultView}";
    }
}
