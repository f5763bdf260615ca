// Stand-in for the product's own contracts (no part ships them): the request removing items of an award's integration with the national financial system (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RemoveSIIFIntegrationItemsRequestMessage : RequestMessageDataContract
    {
        public RemoveSIIFIntegrationItemsRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public RemoveSIIFIntegrationItemsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The request's integration with the national financial system.
        [MessageBodyMember]
        public SIIFIntegrationDataContract SIIFIntegration { get; set; }

        // The unique identifiers of the items removed.
        [MessageBodyMember]
        public CustomListDataContract<string> ItemUIds { get; set; }
    }
}
