// Stand-in for the maker's framework: the request that creates, updates and deletes meta object contexts (the bulk action fills only the ids to delete, the edit screen the context it creates or updates) (common service).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDMetaObjectContextRequestMessage : RequestMessageDataContract
    {
        protected CUDMetaObjectContextRequestMessage()
        {
        }

        public CUDMetaObjectContextRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MetaObjectContextDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MetaObjectContextDataContract> EntitiesToUpdate { get; set; }
    }
}
