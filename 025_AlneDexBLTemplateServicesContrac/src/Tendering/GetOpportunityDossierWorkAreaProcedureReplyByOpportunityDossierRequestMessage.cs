/*
 * Public request type that inherits the current PPI identifier member and mirrors each base
 * constructor, passing its argument straight to the base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierRequestMessage : Generated.GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierRequestMessageGenerated {
        
        /// <summary>
        /// Protected, like the base, so outside callers must use a constructor that supplies caller
        /// data.
        /// </summary>
        protected GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierRequestMessage() {
        }
        
        public GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
