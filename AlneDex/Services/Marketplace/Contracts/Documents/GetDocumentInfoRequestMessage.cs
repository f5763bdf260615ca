// Stand-in for the product's own contracts (no part ships them): the request for the information of a document by its id (part 024's
// contract notice view, for each document of an envelope).
namespace AlneDex.Services.Marketplace.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetDocumentInfoRequestMessage : RequestMessageDataContract
    {
        public GetDocumentInfoRequestMessage()
        {
        }

        /// <summary>A request with the caller's context for the document of the given id.</summary>
        public GetDocumentInfoRequestMessage(IRequestCaller reqCaller, long documentId) : base(reqCaller)
        {
            DocumentId = documentId;
        }

        [MessageBodyMember]
        public long DocumentId { get; set; }
    }
}
