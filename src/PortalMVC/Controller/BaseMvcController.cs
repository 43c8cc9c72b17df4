using GALREVAN.Framework.MvcModules;

namespace GALREVAN.PortalMVC.Controller
{
    /// <summary>
    /// Base of the portal's MVC controllers.
    /// </summary>
    public class BaseMvcController : Microsoft.AspNetCore.Mvc.Controller
    {
        public BaseMvcController(TenantSettings tenantSetting)
        {
        }
    }
}
