/*
 * Concrete request message type that adds no members. Its three constructors pass straight through
 * to the generated base, keeping its rule that public creation needs caller context.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPreliminaryReportEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitPreliminaryReportEditModelRequestMessageGenerated {
        
        /// <summary>
        /// Protected like the base constructor, so outside code must use one of the two public
        /// overloads.
        /// </summary>
        protected InitPreliminaryReportEditModelRequestMessage() {
        }
        
        public InitPreliminaryReportEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitPreliminaryReportEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
