// Stand-in for the maker's framework: the request that deletes the meta object contexts of the ids given (common service).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class MetaObjectContextDeleteRequestMessage : RequestMessageDataContract
    {
        protected MetaObjectContextDeleteRequestMessage()
        {
        }

        public MetaObjectContextDeleteRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord IdsToDelete { get; set; }
    }
}
