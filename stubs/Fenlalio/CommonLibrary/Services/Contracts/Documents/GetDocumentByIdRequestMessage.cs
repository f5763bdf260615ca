// Stand-in for the maker's framework: asks for the document that a signature signs.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetDocumentByIdRequestMessage : RequestMessageDataContract
    {
        public GetDocumentByIdRequestMessage()
        {
        }

        public GetDocumentByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        // On the caller's request information (the reply analysis edit's user context).
        public GetDocumentByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? DocumentId { get; set; }

        [MessageBodyMember]
        public long? FenlalioReceiptAttachmentId { get; set; }
    }
}
