/*
 * Public request type that inherits the two numbers and the supplier lot list and repeats each
 * base constructor unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOutlineContainerByReplyDataRequestMessage : Generated.GetOutlineContainerByReplyDataRequestMessageGenerated {
        
        /// <summary>
        /// Protected, matching the base, so callers must supply caller data.
        /// </summary>
        protected GetOutlineContainerByReplyDataRequestMessage() {
        }
        
        public GetOutlineContainerByReplyDataRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetOutlineContainerByReplyDataRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
