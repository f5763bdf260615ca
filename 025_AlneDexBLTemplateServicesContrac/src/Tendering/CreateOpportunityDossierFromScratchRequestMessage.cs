/*
 * Request type for creating an opportunity dossier from scratch. Every constructor only forwards
 * to its base counterpart, so the twenty-one body members this message sends are all declared in
 * the base class.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public class CreateOpportunityDossierFromScratchRequestMessage : CreateOpportunityDossierFromScratchRequestMessageGenerated
    {
        protected CreateOpportunityDossierFromScratchRequestMessage() : 
                base()
        {
        }
        public CreateOpportunityDossierFromScratchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public CreateOpportunityDossierFromScratchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
