/*
 * Subclasses RemoveLotsFromAmendmentRequestMessageGenerated without adding fields or behaviour.
 * Each constructor forwards straight to the matching base constructor, so AmendmentId,
 * LotsToRemove and the other body parts are all inherited as is.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    /// <summary>
    ///Represents /the WCF Message for the service method RemoveLotsFromAmendment of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveLotsFromAmendmentRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveLotsFromAmendmentRequestMessageGenerated {
        
        /// <summary>
        /// Protected, matching the base, so outside code must pass a caller or message info.
        /// </summary>
        protected RemoveLotsFromAmendmentRequestMessage() : 
                base() {
        }
        
        public RemoveLotsFromAmendmentRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public RemoveLotsFromAmendmentRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
