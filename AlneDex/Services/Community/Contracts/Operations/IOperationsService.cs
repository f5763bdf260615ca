// Stand-in for the product's own code: the contract of the Community Operations service.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Operations service: the operations that every service answers (<see cref="IService"/>, part 004's
    /// integration checks and Ping page), the operation type display's and edit's and the public operation edit's models, the check that an operation type's code is stored, the save of a public operation, the
    /// creation, change, deletion and read by id of operation types.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Operations")]
    public interface IOperationsService : IService
    {
        [OperationContract]
        InitOperationTypeDisplayModelResponseMessage InitOperationTypeDisplayModel(InitOperationTypeDisplayModelRequestMessage request);

        [OperationContract]
        InitOperationTypeEditModelResponseMessage InitOperationTypeEditModel(InitOperationTypeEditModelRequestMessage request);

        [OperationContract]
        ValidateOperationTypeExistenceResponseMessage ValidateOperationTypeExistence(ValidateOperationTypeExistenceRequestMessage request);

        [OperationContract]
        InitPublicOperationEditModelResponseMessage InitPublicOperationEditModel(InitPublicOperationEditModelRequestMessage request);

        [OperationContract]
        SavePublicOperationResponseMessage SavePublicOperation(SavePublicOperationRequestMessage request);

        [OperationContract]
        CUDOperationTypeResponseMessage CUDOperationType(CUDOperationTypeRequestMessage request);

        [OperationContract]
        OperationTypeGetByIdResponseMessage OperationTypeGetById(OperationTypeGetByIdRequestMessage request);

        [OperationContract]
        InitOperationTypeManagementBulkActionModelResponseMessage InitOperationTypeManagementBulkActionModel(InitOperationTypeManagementBulkActionModelRequestMessage request);

        [OperationContract]
        InitOperationTypeManagementModelResponseMessage InitOperationTypeManagementModel(InitOperationTypeManagementModelRequestMessage request);

        [OperationContract]
        OperationTypeSearchResponseMessage OperationTypeSearch(OperationTypeSearchRequestMessage request);

        [OperationContract]
        OperationTypeActivateResponseMessage OperationTypeActivate(OperationTypeActivateRequestMessage request);

        [OperationContract]
        OperationTypeDeactivateResponseMessage OperationTypeDeactivate(OperationTypeDeactivateRequestMessage request);
    }
}
