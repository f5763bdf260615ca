// Stand-in for the maker's framework: the request that activates the meta object contexts of the ids given (common service).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class MetaObjectContextActivateRequestMessage : RequestMessageDataContract
    {
        protected MetaObjectContextActivateRequestMessage()
        {
        }

        public MetaObjectContextActivateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord MetaObjectContextsToActivate { get; set; }
    }
}
