/*
 * Public request type that inherits the buyer PPI and company code members and repeats each base
 * constructor, passing its argument through.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeRequestMessage : Generated.GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeRequestMessageGenerated {
        
        /// <summary>
        /// Protected, matching the base, so outside code must supply caller or message info.
        /// </summary>
        protected GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeRequestMessage() {
        }
        
        public GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
