using System.Threading.Tasks;

namespace GALREVAN.Framework.MvcModules
{
    public interface IPortalSettingService
    {
        /// <summary>
        /// The tenant's portal setting, as its base type.
        /// </summary>
        Task<object> GetPortalSetting(TenantSettings tenantSetting);
    }
}
