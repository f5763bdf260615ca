// Stand-in for the product's own code: the client of the Community users service.
namespace AlneDex.Services.Community.Contracts.Users
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IUsersService"/>; the endpoint comes from the configuration.</summary>
    public class UsersServiceClient : ServiceClientBase<IUsersService>, IUsersService
    {
        public UsersServiceClient()
        {
        }
    }
}
