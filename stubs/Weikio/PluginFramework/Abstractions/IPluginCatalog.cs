// Stand-in for the plug-in framework's catalog (the package is not served here): the portal's
// module components take it and call no member, so it has none.
namespace Weikio.PluginFramework.Abstractions
{
    public interface IPluginCatalog
    {
    }

    public class EmptyPluginCatalog : IPluginCatalog
    {
    }
}
