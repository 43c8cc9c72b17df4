/*
 * Empty interface for identity user services; it declares no members to implement.
 */
namespace GALREVAN.Identity.Business
{
    public interface IUserService
    {
    }
}
