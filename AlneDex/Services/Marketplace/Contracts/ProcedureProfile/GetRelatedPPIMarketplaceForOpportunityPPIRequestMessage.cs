// Stand-in for the product's own contracts (no part ships them): the request for the marketplace procedure profile instance related
// to a supplier's opportunity one (part 024's supplier documents widget addresses its messages under its marketplace).
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetRelatedPPIMarketplaceForOpportunityPPIRequestMessage : RequestMessageDataContract
    {
        public GetRelatedPPIMarketplaceForOpportunityPPIRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetRelatedPPIMarketplaceForOpportunityPPIRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string OpportunityPPI { get; set; }
    }
}
