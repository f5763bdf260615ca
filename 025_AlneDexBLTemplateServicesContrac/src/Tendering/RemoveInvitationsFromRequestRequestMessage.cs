/*
 * Gives RemoveInvitationsFromRequestRequestMessageGenerated a concrete subclass in the Tendering
 * namespace that adds no members. Its three constructors mirror the base ones and pass arguments
 * through unchanged, so all body parts come from the base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    /// <summary>
    ///Represents /the WCF Message for the service method RemoveInvitationsFromRequest of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveInvitationsFromRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveInvitationsFromRequestRequestMessageGenerated {
        
        /// <summary>
        /// Stays protected, so this type cannot be created from outside without a caller or message
        /// info.
        /// </summary>
        protected RemoveInvitationsFromRequestRequestMessage() : 
                base() {
        }
        
        public RemoveInvitationsFromRequestRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public RemoveInvitationsFromRequestRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
