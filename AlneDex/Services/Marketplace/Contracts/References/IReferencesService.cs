// Stand-in for the product's own code: the contract of the Marketplace references service.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace references service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/References")]
    public interface IReferencesService : IService
    {
        // Every market.
        [OperationContract]
        MarketRefGetAllResponseMessage MarketRefGetAll(MarketRefGetAllRequestMessage request);
    }
}
