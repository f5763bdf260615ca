// Stand-in for the maker's framework: sets the state of a file.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ChangeDocumentStateRequestMessage : RequestMessageDataContract
    {
        public ChangeDocumentStateRequestMessage()
        {
        }

        public ChangeDocumentStateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public string FileId { get; set; }

        [MessageBodyMember]
        public FileStateDataContract FileState { get; set; }
    }
}
