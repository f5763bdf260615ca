/*
 * Public request type that inherits PPI and DocType and repeats each base constructor, passing its
 * argument straight through.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetProcedureAllDocumentsSizeRequestMessage : Generated.GetProcedureAllDocumentsSizeRequestMessageGenerated {
        
        /// <summary>
        /// Protected, like the base, so outside code needs caller data.
        /// </summary>
        protected GetProcedureAllDocumentsSizeRequestMessage() {
        }
        
        public GetProcedureAllDocumentsSizeRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetProcedureAllDocumentsSizeRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
