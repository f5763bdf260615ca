// Stand-in for the maker's framework: asks for the files of a file id (hash name).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetFileByFileHashNameRequestMessage : RequestMessageDataContract
    {
        public GetFileByFileHashNameRequestMessage()
        {
        }

        public GetFileByFileHashNameRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public string FileId { get; set; }
    }
}
