/*
 * Request type for creating an opportunity dossier for a company group. Its parameterless
 * constructor is protected, so only derived types can reach it, and outside code must build the
 * message from an IRequestCaller or a RequestMessageInfo. Both public constructors pass that
 * argument straight to the base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public class CreateOpportunityDossierForCompanyGroupRequestMessage : CreateOpportunityDossierForCompanyGroupRequestMessageGenerated
    {
        protected CreateOpportunityDossierForCompanyGroupRequestMessage() : 
                base()
        {
        }
        public CreateOpportunityDossierForCompanyGroupRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public CreateOpportunityDossierForCompanyGroupRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
