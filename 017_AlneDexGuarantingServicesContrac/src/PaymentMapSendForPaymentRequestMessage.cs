/*
 * Concrete request type for sending payment maps for payment; PaymentMapIds comes from the
 * generated base, and the three constructors are redeclared because C# does not inherit them.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts {
    /// <summary>
    /// PaymentMapSendForPayment request message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentMapSendForPaymentRequestMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.PaymentMapSendForPaymentRequestMessageGenerated {
        
        /// <summary>
        /// Kept protected, matching the base.
        /// </summary>
        protected PaymentMapSendForPaymentRequestMessage() {
        }
        
        public PaymentMapSendForPaymentRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PaymentMapSendForPaymentRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
