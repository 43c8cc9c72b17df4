/*
 * Settings object bound from configuration; PortalSettingService fills LoginPageUrl from the
 * PortalSetting section.
 */
namespace GALREVAN.PortalMng.Business.Models
{
    public class PortalSetting
    {
        public string LoginPageUrl { get; set; }
    }
}
