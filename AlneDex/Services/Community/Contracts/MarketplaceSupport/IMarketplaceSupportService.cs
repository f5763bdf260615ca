// Stand-in for the product's own code: the contract of the Community MarketplaceSupport service.
namespace AlneDex.Services.Community.Contracts.MarketplaceSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community MarketplaceSupport service. Its callers (part 004's integration checks and Ping page) use only the operations
    /// that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/MarketplaceSupport")]
    public interface IMarketplaceSupportService : IService
    {
    }
}
