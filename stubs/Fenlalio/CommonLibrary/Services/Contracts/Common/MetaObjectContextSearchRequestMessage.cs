// Stand-in for the maker's framework: the request of a search of meta object contexts (common service).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class MetaObjectContextSearchRequestMessage : RequestMessageDataContract
    {
        protected MetaObjectContextSearchRequestMessage()
        {
        }

        public MetaObjectContextSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public MetaObjectContextSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
