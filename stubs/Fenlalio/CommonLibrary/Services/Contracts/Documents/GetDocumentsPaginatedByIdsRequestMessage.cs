// Stand-in for the maker's framework: asks for a page of the documents of the ids given (part 024's award edit's attachments).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetDocumentsPaginatedByIdsRequestMessage : RequestMessageDataContract
    {
        public GetDocumentsPaginatedByIdsRequestMessage()
        {
        }

        public GetDocumentsPaginatedByIdsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetDocumentsPaginatedByIdsQueryParametersDataContract QueryParameters { get; set; }
    }
}
