/*
 * Request contract for creating a system opportunity dossier; all four body fields come from the
 * generated base, and each constructor only forwards to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContract()]
    public class CreateSystemOpportunityDossierRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateSystemOpportunityDossierRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so outside code must supply a caller or message info to build the request.
        /// </summary>
        protected CreateSystemOpportunityDossierRequestMessage() {
        }
        
        public CreateSystemOpportunityDossierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateSystemOpportunityDossierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
