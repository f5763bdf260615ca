// Stand-in for the product's own contracts (no part ships them): the request for a supplier's opportunity dossier by its procedure profile instance (part 024's opportunity work area checks the dossier's interest before registering to reply).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class OpportunityDossierByPPIRequestMessage : RequestMessageDataContract
    {
        public OpportunityDossierByPPIRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public OpportunityDossierByPPIRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string PPI { get; set; }
    }
}
