/*
 * Wraps the invoice action request. Its three constructors only forward to the matching base
 * constructors, because C# constructors are not inherited, and every field lives in the base
 * class.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
    
    
    [MessageContract()]
    public partial class ExecutionInvoiceActionRequestMessage : ExecutionInvoiceActionRequestMessageGenerated {
        
        protected ExecutionInvoiceActionRequestMessage() {
        }
        
        /// <summary>
        /// Passes the caller straight to the base and sets nothing else.
        /// </summary>
        public ExecutionInvoiceActionRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ExecutionInvoiceActionRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
