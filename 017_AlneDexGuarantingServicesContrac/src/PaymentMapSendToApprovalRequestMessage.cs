/*
 * Concrete request type for sending payment maps to approval; PaymentMapIds comes from the
 * generated base, and the three constructors are redeclared because C# does not inherit them.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts {
    /// <summary>
    /// PaymentMapSendToApproval request message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentMapSendToApprovalRequestMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.PaymentMapSendToApprovalRequestMessageGenerated {
        
        /// <summary>
        /// Kept protected, matching the base.
        /// </summary>
        protected PaymentMapSendToApprovalRequestMessage() {
        }
        
        public PaymentMapSendToApprovalRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PaymentMapSendToApprovalRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
