namespace GALREVAN.Framework.MvcModules
{
    /// <summary>
    /// Base of a module's view model; Process reads it from the module's settings.
    /// </summary>
    public class ModuleViewModel
    {
    }
}
