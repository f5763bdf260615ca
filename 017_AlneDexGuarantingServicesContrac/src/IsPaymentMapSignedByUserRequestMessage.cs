/*
 * Concrete request type for the payment map signature check; PaymentMapId and UserCode come from
 * the generated base. Constructors are not inherited in C#, so the three are redeclared and
 * forward to it.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts {
    /// <summary>
    /// IsPaymentMapSignedByUser request message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class IsPaymentMapSignedByUserRequestMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.IsPaymentMapSignedByUserRequestMessageGenerated {
        
        /// <summary>
        /// Kept protected, matching the base.
        /// </summary>
        protected IsPaymentMapSignedByUserRequestMessage() {
        }
        
        public IsPaymentMapSignedByUserRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public IsPaymentMapSignedByUserRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
