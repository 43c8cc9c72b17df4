/*
 * Empty interface for the node API integration; it declares no members.
 */
namespace GALREVAN.OPAC.ApiIntegrations.Node
{
    public interface INodeApi
    {
    }
}
