// Stand-in for the product's own code: the response message InitGlobalSearchModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Globalsearch
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitGlobalSearchModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The kinds of object the search runs on (key and name).</summary>
        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> SystemObjects { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }
    }
}
