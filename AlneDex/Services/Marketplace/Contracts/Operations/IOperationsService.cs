// Stand-in for the product's own code: the contract of the Marketplace operations service.
namespace AlneDex.Services.Marketplace.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace operations service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Operations")]
    public interface IOperationsService : IService
    {
    }
}
