/*
 * Wraps the warranty action request with the same pattern: each constructor forwards its argument
 * unchanged to the base class, which holds every body member.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
    
    
    [MessageContract()]
    public partial class ExecutionWarrantyActionRequestMessage : ExecutionWarrantyActionRequestMessageGenerated {
        
        protected ExecutionWarrantyActionRequestMessage() {
        }
        
        public ExecutionWarrantyActionRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Takes request information instead of a caller; like the other overloads, it adds no
        /// state of its own.
        /// </summary>
        public ExecutionWarrantyActionRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
