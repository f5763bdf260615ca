// Stand-in for the product's own code: the Marketplace tendering support service contract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace tendering support service. Its callers (the integration checks of the other services
    /// and the screens' test pages) use only the operations that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/TenderingSupport")]
    public interface ITenderingSupportService : IService
    {
    }
}
