// Stand-in for the maker's framework: the request that stores a saved folder of a management screen (common service).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveFolderRequestMessage : RequestMessageDataContract
    {
        protected SaveFolderRequestMessage()
        {
        }

        public SaveFolderRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public FolderDataContract Folder { get; set; }
    }
}
