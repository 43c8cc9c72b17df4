namespace GALREVAN.Framework.MvcModules
{
    /// <summary>
    /// The tenant that a request is served for; handed to the portal's services.
    /// </summary>
    public class TenantSettings
    {
    }
}
