// Stand-in for the maker's framework: asks for the documents of the ids given.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetDocumentsByIdRequestMessage : RequestMessageDataContract
    {
        public GetDocumentsByIdRequestMessage()
        {
        }

        public GetDocumentsByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord IdList { get; set; }
    }
}
