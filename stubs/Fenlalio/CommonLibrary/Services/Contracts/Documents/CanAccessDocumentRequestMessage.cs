// Stand-in for the maker's framework: asks whether the owners may read a file.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CanAccessDocumentRequestMessage : RequestMessageDataContract
    {
        public CanAccessDocumentRequestMessage()
        {
        }

        public CanAccessDocumentRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public string FileId { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> Owners { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> OwnerTypes { get; set; }
    }
}
