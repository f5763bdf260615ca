// Stand-in for the maker's framework: creates documents (part 024's reply envelope copies a document into the community's service).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDDocumentRequestMessage : RequestMessageDataContract
    {
        public CUDDocumentRequestMessage()
        {
        }

        public CUDDocumentRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<DocumentCreateDataContract> EntitiesToCreate { get; set; }
    }
}
