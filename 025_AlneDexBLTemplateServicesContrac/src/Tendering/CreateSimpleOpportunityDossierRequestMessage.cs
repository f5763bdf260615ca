/*
 * Request contract for creating a simple opportunity dossier; all seventeen body fields come from
 * the generated base, and each constructor only forwards to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContract()]
    public class CreateSimpleOpportunityDossierRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateSimpleOpportunityDossierRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so outside code must supply a caller or message info to build the request.
        /// </summary>
        protected CreateSimpleOpportunityDossierRequestMessage() {
        }
        
        public CreateSimpleOpportunityDossierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateSimpleOpportunityDossierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
