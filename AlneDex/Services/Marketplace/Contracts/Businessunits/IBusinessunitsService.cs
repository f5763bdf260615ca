// Stand-in for the product's own code: the contract of the Marketplace business units service.
namespace AlneDex.Services.Marketplace.Contracts.Businessunits
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace business units service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Businessunits")]
    public interface IBusinessunitsService : IService
    {
    }
}
