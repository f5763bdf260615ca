// Stand-in for the maker's framework: the request that deactivates the meta object contexts of the ids given (common service).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class MetaObjectContextDeactivateRequestMessage : RequestMessageDataContract
    {
        protected MetaObjectContextDeactivateRequestMessage()
        {
        }

        public MetaObjectContextDeactivateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord MetaObjectContextsToDeactivate { get; set; }
    }
}
