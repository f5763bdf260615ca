/*
 * Exposes the request message under the Tendering namespace and repeats each of its three base
 * constructors, since C# does not inherit constructors. Every body member comes from the base
 * class.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
    
    
    [MessageContract()]
    public partial class ExecuteSalesContractModificationActionRequestMessage : ExecuteSalesContractModificationActionRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so only derived types can build an instance without caller information.
        /// </summary>
        protected ExecuteSalesContractModificationActionRequestMessage() {
        }
        
        public ExecuteSalesContractModificationActionRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ExecuteSalesContractModificationActionRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
