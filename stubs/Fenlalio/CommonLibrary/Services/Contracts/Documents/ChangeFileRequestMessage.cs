// Stand-in for the maker's framework: records a stored file's hashes, size or storage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ChangeFileRequestMessage : RequestMessageDataContract
    {
        public ChangeFileRequestMessage()
        {
        }

        public ChangeFileRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public long FileObjectId { get; set; }

        [MessageBodyMember]
        public string MD5Hash { get; set; }

        [MessageBodyMember]
        public string SHA1Hash { get; set; }

        [MessageBodyMember]
        public long Size { get; set; }

        [MessageBodyMember]
        public string Storage { get; set; }
    }
}
