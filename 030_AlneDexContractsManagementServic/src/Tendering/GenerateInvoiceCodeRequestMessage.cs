/*
 * Wraps the invoice code request and forwards each constructor argument unchanged to the base. The
 * invoice, the contract identifier and the side flag all live in the base class.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
    
    
    [MessageContract()]
    public partial class GenerateInvoiceCodeRequestMessage : GenerateInvoiceCodeRequestMessageGenerated {
        
        protected GenerateInvoiceCodeRequestMessage() {
        }
        
        public GenerateInvoiceCodeRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Builds the message from request information rather than from a caller.
        /// </summary>
        public GenerateInvoiceCodeRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
