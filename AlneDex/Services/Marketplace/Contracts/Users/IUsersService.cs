// Stand-in for the product's own code: the contract of the Marketplace users service.
namespace AlneDex.Services.Marketplace.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace users service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Users")]
    public interface IUsersService : IService
    {
    }
}
