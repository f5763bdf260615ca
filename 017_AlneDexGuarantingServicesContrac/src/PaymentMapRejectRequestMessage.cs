/*
 * Concrete request type for rejecting payment maps; PaymentMapIds comes from the generated base,
 * and the three constructors are redeclared because C# does not inherit them.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts {
    /// <summary>
    /// PaymentMapReject request message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentMapRejectRequestMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.PaymentMapRejectRequestMessageGenerated {
        
        /// <summary>
        /// Kept protected, matching the base.
        /// </summary>
        protected PaymentMapRejectRequestMessage() {
        }
        
        public PaymentMapRejectRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PaymentMapRejectRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
