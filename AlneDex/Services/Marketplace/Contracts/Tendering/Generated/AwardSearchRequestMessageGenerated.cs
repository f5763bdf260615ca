// Stand-in for the product's own contracts (no part ships them): the generated base of the award search's request message.
namespace AlneDex.Services.Marketplace.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AwardSearchRequestMessageGenerated : RequestMessageDataContract
    {
        public AwardSearchRequestMessageGenerated()
        {
        }

        public AwardSearchRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AwardSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
