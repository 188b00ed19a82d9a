/*
 * Renders the portal footer as an ASP.NET Core view component that relies on the shared module
 * base class and adds only the footer-specific view names.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.Base.Models;
using GALREVAN.PortalMng.Business;
using System;
using System.Threading.Tasks;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.PortalModules.Footer.Components
{
    public class FooterViewComponent : BaseModuleComponent
    {
        public FooterViewComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService)
            : base(serviceProvider, pluginCatalog, portalSettingService)
        {
        }
        public override async Task<IViewComponentResult> InvokeAsync(String moduleConfig, String title)
        {
            ModuleViewModel vm = await Process(moduleConfig, title);
            // The model has to be built first, because the view path is chosen from it.
            // "FooterDefault.cshtml" is the fallback view name.
            String modulePath = GetViewPath(vm, "Footer", "FooterDefault.cshtml");
            return View(modulePath, vm);
        }
    }
}
