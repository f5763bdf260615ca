// Stand-in for the product's own code: the contract of the Marketplace globalsearch service.
namespace AlneDex.Services.Marketplace.Contracts.Globalsearch
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace globalsearch service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Globalsearch")]
    public interface IGlobalsearchService : IService
    {
    }
}
