/*
 * Implements IPortalSettingService by binding the configuration's "PortalSetting" section to a
 * PortalSetting on each call, returning an already-completed task; the tenant argument does not
 * affect the result.
 */
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalMng.Business.Models;
using Microsoft.Extensions.Configuration;
using System.Threading.Tasks;

namespace GALREVAN.PortalMng.Business
{
    /// <summary>
    /// Reads the portal setting from the "PortalSetting" section of the configuration.
    /// </summary>
    public class PortalSettingService : IPortalSettingService
    {
        private readonly IConfiguration _configuration;

        public PortalSettingService(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public Task<object> GetPortalSetting(TenantSettings tenantSetting)
        {
            // The result is boxed as object, so callers cast it to PortalSetting; Get returns null
            // when the section is absent.
            return Task.FromResult<object>(_configuration.GetSection("PortalSetting").Get<PortalSetting>());
        }
    }
}
