using Microsoft.AspNetCore.Mvc;
using System;
using System.Security.Claims;
using System.Text.Json;
using System.Threading.Tasks;

namespace GALREVAN.Framework.MvcModules
{
    /// <summary>
    /// Base of the portal's module components: a module overrides InvokeAsync and renders its view.
    /// </summary>
    public abstract class BaseModuleComponent : ViewComponent
    {
        private readonly IPortalSettingService _portalSettingService;
        private readonly TenantSettings _tenantSetting;

        public BaseModuleComponent(
            IServiceProvider serviceProvider,
            Weikio.PluginFramework.Abstractions.IPluginCatalog pluginCatalog,
            IPortalSettingService portalSettingService,
            TenantSettings tenantSetting)
        {
            _portalSettingService = portalSettingService;
            _tenantSetting = tenantSetting;
        }

        public abstract Task<IViewComponentResult> InvokeAsync(string moduleViewModel);

        /// <summary>
        /// Reads the module's settings (JSON) into its view model.
        /// </summary>
        protected Task<ModuleViewModel> Process(string moduleViewModel)
        {
            return Task.FromResult(JsonSerializer.Deserialize<ModuleViewModel>(moduleViewModel));
        }

        /// <summary>
        /// The signed-in user's id from the NameIdentifier claim; null when nobody is signed in.
        /// </summary>
        protected Guid? GetUserId()
        {
            return Guid.TryParse(UserClaimsPrincipal.FindFirst(ClaimTypes.NameIdentifier)?.Value, out var userId) ? userId : null;
        }

        protected Task<object> GetPortalSetting()
        {
            return _portalSettingService.GetPortalSetting(_tenantSetting);
        }

        protected string GetViewPath<T>(T model, string moduleName, string viewName)
        {
            return $"~/Views/{moduleName}/{viewName}";
        }
    }
}
