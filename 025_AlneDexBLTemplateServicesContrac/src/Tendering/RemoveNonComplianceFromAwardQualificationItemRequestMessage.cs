/*
 * Subclasses RemoveNonComplianceFromAwardQualificationItemRequestMessageGenerated with no new
 * members. The two optional ids and extension data are inherited, and each constructor forwards to
 * its base counterpart.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Represents /the WCF Message for the service method RemoveNonComplianceFromAwardQualificationItem of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveNonComplianceFromAwardQualificationItemRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveNonComplianceFromAwardQualificationItemRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so only further subclasses can build an instance without a caller or message
        /// info.
        /// </summary>
        protected RemoveNonComplianceFromAwardQualificationItemRequestMessage() : 
                base() {
        }
        
        public RemoveNonComplianceFromAwardQualificationItemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public RemoveNonComplianceFromAwardQualificationItemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
