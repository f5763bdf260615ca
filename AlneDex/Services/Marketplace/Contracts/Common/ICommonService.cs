// Stand-in for the product's own code: the contract of the Marketplace common service.
namespace AlneDex.Services.Marketplace.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace common service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Common")]
    public interface ICommonService : IService
    {
    }
}
