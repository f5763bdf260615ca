/*
 * Public request type that inherits the PPI, identifier and label-flag members and mirrors each
 * base constructor, passing its argument straight through.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage : Generated.GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessageGenerated {
        
        /// <summary>
        /// Protected, like the base, so outside code cannot create it without caller data.
        /// </summary>
        protected GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage() {
        }
        
        public GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
