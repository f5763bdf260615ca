/*
 * Concrete request type for initializing the payment map management model; every body member is
 * inherited from InitPaymentMapManagementModelRequestMessageGenerated. Constructors are not
 * inherited in C#, so the three are redeclared here and forward to the base.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts {
    /// <summary>
    /// Request message for initializing Payment Maps perspecive - the supplier perspective
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentMapManagementModelRequestMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.InitPaymentMapManagementModelRequestMessageGenerated {
        
        /// <summary>
        /// Kept protected, matching the base.
        /// </summary>
        protected InitPaymentMapManagementModelRequestMessage() {
        }
        
        public InitPaymentMapManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitPaymentMapManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
