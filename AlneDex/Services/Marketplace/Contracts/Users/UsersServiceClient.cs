// Stand-in for the product's own code: the client of the Marketplace users service.
namespace AlneDex.Services.Marketplace.Contracts.Users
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
