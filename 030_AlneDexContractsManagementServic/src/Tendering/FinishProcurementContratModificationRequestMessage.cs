/*
 * Thin wrapper over the finish-modification request. It re-declares the three base constructors,
 * because C# does not inherit them, and adds no members, so every field comes from the base
 * partial class.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
    
    
    [MessageContract()]
    public partial class FinishProcurementContratModificationRequestMessage : FinishProcurementContratModificationRequestMessageGenerated {
        
        /// <summary>
        /// Protected, which keeps outside code from creating one without caller data.
        /// </summary>
        protected FinishProcurementContratModificationRequestMessage() {
        }
        
        public FinishProcurementContratModificationRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public FinishProcurementContratModificationRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
