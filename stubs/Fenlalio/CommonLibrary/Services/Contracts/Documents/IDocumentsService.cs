// Stand-in for the maker's framework: the documents service contract (the operations the archive calls).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract]
    public interface IDocumentsService : IService
    {
        [OperationContract]
        ExistsFileByIdResponseMessage ExistsFileById(ExistsFileByIdRequestMessage request);

        [OperationContract]
        ChangeFileResponseMessage ChangeFile(ChangeFileRequestMessage request);

        [OperationContract]
        GetFileByFileHashNameResponseMessage GetFileByFileHashName(GetFileByFileHashNameRequestMessage request);

        [OperationContract]
        ChangeDocumentStateResponseMessage ChangeDocumentState(ChangeDocumentStateRequestMessage request);

        [OperationContract]
        CanAccessDocumentResponseMessage CanAccessDocument(CanAccessDocumentRequestMessage request);

        [OperationContract]
        SignatureGetByIdResponseMessage SignatureGetById(SignatureGetByIdRequestMessage request);

        [OperationContract]
        GetDocumentByIdResponseMessage GetDocumentById(GetDocumentByIdRequestMessage request);

        [OperationContract]
        GetDocumentsByIdResponseMessage GetDocumentsById(GetDocumentsByIdRequestMessage request);

        [OperationContract]
        CUDSignatureResponseMessage CUDSignature(CUDSignatureRequestMessage request);

        [OperationContract]
        GetDocumentsZIPResponseMessage GetDocumentsZIP(GetDocumentsZIPRequestMessage request);

        [OperationContract]
        SearchDocumentsResponseMessage SearchDocuments(SearchDocumentsRequestMessage request);

        [OperationContract]
        DocumentGetByIdResponseMessage DocumentGetById(DocumentGetByIdRequestMessage request);

        [OperationContract]
        CreateTempDocumentResponseMessage CreateTempDocument(CreateTempDocumentRequestMessage request);

        [OperationContract]
        CUDDocumentResponseMessage CUDDocument(CUDDocumentRequestMessage request);

        [OperationContract]
        EnqueueDocumentsAsynchronousZipCreationResponseMessage EnqueueDocumentsAsynchronousZipCreation(EnqueueDocumentsAsynchronousZipCreationRequestMessage request);

        // The deletion of documents, and a page of the documents of ids (part 024's award edit).
        [OperationContract]
        DeleteDocumentsResponseMessage DeleteDocuments(DeleteDocumentsRequestMessage request);

        [OperationContract]
        GetDocumentsPaginatedByIdsResponseMessage GetDocumentsPaginatedByIds(GetDocumentsPaginatedByIdsRequestMessage request);
    }
}
