/*
 * Public request type that inherits PhaseId and repeats each base constructor, passing its
 * argument straight through.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOpeningPhaseByPhaseIdRequestMessage : Generated.GetOpeningPhaseByPhaseIdRequestMessageGenerated {
        
        /// <summary>
        /// Protected, like the base, so an instance needs caller or message info from outside.
        /// </summary>
        protected GetOpeningPhaseByPhaseIdRequestMessage() {
        }
        
        public GetOpeningPhaseByPhaseIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetOpeningPhaseByPhaseIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
