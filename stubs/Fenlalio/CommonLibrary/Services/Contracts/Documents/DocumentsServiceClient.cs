// Stand-in for the maker's framework: the WCF client of the documents service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Each operation goes through Channel, wrapped by BeforeRequest, OnError and AfterRequest.</summary>
    public class DocumentsServiceClient : ServiceClientBase<IDocumentsService>, IDocumentsService
    {
        public DocumentsServiceClient()
        {
        }

        public DocumentsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public DocumentsServiceClient(EndpointAddress address, Binding binding) : base(address, binding)
        {
        }

        // The client of the endpoint's configuration with another address (the company feedback review's download of documents).
        public DocumentsServiceClient(EndpointAddress address) : base(address)
        {
        }

        public ExistsFileByIdResponseMessage ExistsFileById(ExistsFileByIdRequestMessage request)
        {
            return this.Call("ExistsFileById", request, () => Channel.Service.ExistsFileById(request));
        }

        public ChangeFileResponseMessage ChangeFile(ChangeFileRequestMessage request)
        {
            return this.Call("ChangeFile", request, () => Channel.Service.ChangeFile(request));
        }

        public GetFileByFileHashNameResponseMessage GetFileByFileHashName(GetFileByFileHashNameRequestMessage request)
        {
            return this.Call("GetFileByFileHashName", request, () => Channel.Service.GetFileByFileHashName(request));
        }

        public ChangeDocumentStateResponseMessage ChangeDocumentState(ChangeDocumentStateRequestMessage request)
        {
            return this.Call("ChangeDocumentState", request, () => Channel.Service.ChangeDocumentState(request));
        }

        public CanAccessDocumentResponseMessage CanAccessDocument(CanAccessDocumentRequestMessage request)
        {
            return this.Call("CanAccessDocument", request, () => Channel.Service.CanAccessDocument(request));
        }

        public SignatureGetByIdResponseMessage SignatureGetById(SignatureGetByIdRequestMessage request)
        {
            return this.Call("SignatureGetById", request, () => Channel.Service.SignatureGetById(request));
        }

        public GetDocumentByIdResponseMessage GetDocumentById(GetDocumentByIdRequestMessage request)
        {
            return this.Call("GetDocumentById", request, () => Channel.Service.GetDocumentById(request));
        }

        public DeleteDocumentsResponseMessage DeleteDocuments(DeleteDocumentsRequestMessage request)
        {
            return this.Call("DeleteDocuments", request, () => Channel.Service.DeleteDocuments(request));
        }

        public GetDocumentsPaginatedByIdsResponseMessage GetDocumentsPaginatedByIds(GetDocumentsPaginatedByIdsRequestMessage request)
        {
            return this.Call("GetDocumentsPaginatedByIds", request, () => Channel.Service.GetDocumentsPaginatedByIds(request));
        }

        public GetDocumentsByIdResponseMessage GetDocumentsById(GetDocumentsByIdRequestMessage request)
        {
            return this.Call("GetDocumentsById", request, () => Channel.Service.GetDocumentsById(request));
        }

        public CUDSignatureResponseMessage CUDSignature(CUDSignatureRequestMessage request)
        {
            return this.Call("CUDSignature", request, () => Channel.Service.CUDSignature(request));
        }

        public GetDocumentsZIPResponseMessage GetDocumentsZIP(GetDocumentsZIPRequestMessage request)
        {
            return this.Call("GetDocumentsZIP", request, () => Channel.Service.GetDocumentsZIP(request));
        }

        public SearchDocumentsResponseMessage SearchDocuments(SearchDocumentsRequestMessage request)
        {
            return this.Call("SearchDocuments", request, () => Channel.Service.SearchDocuments(request));
        }

        public DocumentGetByIdResponseMessage DocumentGetById(DocumentGetByIdRequestMessage request)
        {
            return this.Call("DocumentGetById", request, () => Channel.Service.DocumentGetById(request));
        }

        public CreateTempDocumentResponseMessage CreateTempDocument(CreateTempDocumentRequestMessage request)
        {
            return this.Call("CreateTempDocument", request, () => Channel.Service.CreateTempDocument(request));
        }

        public CUDDocumentResponseMessage CUDDocument(CUDDocumentRequestMessage request)
        {
            return this.Call("CUDDocument", request, () => Channel.Service.CUDDocument(request));
        }

        public virtual EnqueueDocumentsAsynchronousZipCreationResponseMessage EnqueueDocumentsAsynchronousZipCreation(EnqueueDocumentsAsynchronousZipCreationRequestMessage request)
        {
            return this.Call("EnqueueDocumentsAsynchronousZipCreation", request, () => Channel.Service.EnqueueDocumentsAsynchronousZipCreation(request));
        }

        private TResponse Call<TResponse>(string operationName, object request, Func<TResponse> operation)
        {
            Channel.BeforeRequest(operationName, request);
            try
            {
                return operation();
            }
            catch (Exception e)
            {
                Channel.OnError(operationName, request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest(operationName, request);
            }
        }
    }
}
