// Stand-in for the product's own code: the contract of the Marketplace operations service.
namespace AlneDex.Services.Marketplace.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace operations service: besides the operations that every service answers (<see cref="IService"/>), an
    /// operation by its id and the operations a user may choose (part 024's buyer dossier creation).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Operations")]
    public interface IOperationsService : IService
    {
        [OperationContract]
        OperationGetByIdResponseMessage OperationGetById(OperationGetByIdRequestMessage request);

        [OperationContract]
        OperationSupportSearchResponseMessage OperationSupportSearch(OperationSupportSearchRequestMessage request);
    }
}
