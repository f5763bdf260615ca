// Stand-in for the maker's framework: what the global search screen is filled with (the kinds of object it searches, its folders).
namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitGlobalSearchModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> SystemObjects { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }
    }
}
