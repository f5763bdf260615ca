// Stand-in for the maker's framework: the contract of the framework's common service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The framework's common service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>); the management screens store and delete their saved folders; the object context management screen searches the contexts; its bulk action activates, deactivates and deletes them.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/framework/Common")]
    public interface ICommonService : IService
    {
        [OperationContract]
        SaveFolderResponseMessage SaveFolder(SaveFolderRequestMessage request);

        [OperationContract]
        DeleteFolderResponseMessage DeleteFolder(DeleteFolderRequestMessage request);

        [OperationContract]
        MetaObjectContextSearchResponseMessage MetaObjectContextSearch(MetaObjectContextSearchRequestMessage request);

        [OperationContract]
        MetaObjectContextActivateResponseMessage MetaObjectContextActivate(MetaObjectContextActivateRequestMessage request);

        [OperationContract]
        MetaObjectContextDeactivateResponseMessage MetaObjectContextDeactivate(MetaObjectContextDeactivateRequestMessage request);

        [OperationContract]
        MetaObjectContextDeleteResponseMessage MetaObjectContextDelete(MetaObjectContextDeleteRequestMessage request);

        [OperationContract]
        CUDMetaObjectContextResponseMessage CUDMetaObjectContext(CUDMetaObjectContextRequestMessage request);

        // An asynchronous request by its unique identifier (part 024's procedure edit polls its SIIF authorization with it).
        [OperationContract]
        GetAsyncRequestByUniqueIdentifierResponseMessage GetAsyncRequestByUniqueIdentifier(GetAsyncRequestByUniqueIdentifierRequestMessage request);

        [OperationContract]
        GetAsyncRequestByEntityIdentifierResponseMessage GetAsyncRequestByEntityIdentifier(GetAsyncRequestByEntityIdentifierRequestMessage request);
    }
}
