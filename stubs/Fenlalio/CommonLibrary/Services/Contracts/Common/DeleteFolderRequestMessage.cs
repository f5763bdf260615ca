// Stand-in for the maker's framework: the request that deletes a saved folder of a management screen (common service).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DeleteFolderRequestMessage : RequestMessageDataContract
    {
        protected DeleteFolderRequestMessage()
        {
        }

        public DeleteFolderRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string FolderCode { get; set; }
    }
}
