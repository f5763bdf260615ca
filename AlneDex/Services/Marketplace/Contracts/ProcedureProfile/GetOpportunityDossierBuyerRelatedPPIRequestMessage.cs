// Stand-in for the product's own contracts (no part ships them): the request for the buyer's procedure profile instance related to
// a supplier's opportunity dossier (part 024's supplier opportunity dossier workspace detail shows the buyer's last message on it).
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetOpportunityDossierBuyerRelatedPPIRequestMessage : RequestMessageDataContract
    {
        public GetOpportunityDossierBuyerRelatedPPIRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetOpportunityDossierBuyerRelatedPPIRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string OpportunityDossierUniqueIdentifier { get; set; }
    }
}
