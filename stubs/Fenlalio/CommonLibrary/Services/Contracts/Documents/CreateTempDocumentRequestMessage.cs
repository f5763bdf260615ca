// Stand-in for the maker's framework: asks the documents service to record a file of the archive's temporary area as a document of
// the owners given.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreateTempDocumentRequestMessage : RequestMessageDataContract
    {
        public CreateTempDocumentRequestMessage()
        {
        }

        public CreateTempDocumentRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string FileName { get; set; }

        // The archive's id of the temporary file.
        [MessageBodyMember]
        public string FileId { get; set; }

        [MessageBodyMember]
        public long FileSize { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<OwnerDataContract> Owners { get; set; }
    }
}
