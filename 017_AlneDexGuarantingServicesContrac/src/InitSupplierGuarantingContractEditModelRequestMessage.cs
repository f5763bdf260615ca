/*
 * Concrete request type for the supplier guaranting contract edit model; every body member comes
 * from InitSupplierGuarantingContractEditModelRequestMessageGenerated. Constructors are not
 * inherited in C#, so all three are redeclared and forward to the base.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts {
    /// <summary>
    /// InitSupplierGuarantingContractEditModel request message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSupplierGuarantingContractEditModelRequestMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.InitSupplierGuarantingContractEditModelRequestMessageGenerated {
        
        /// <summary>
        /// Kept protected, matching the base.
        /// </summary>
        protected InitSupplierGuarantingContractEditModelRequestMessage() {
        }
        
        public InitSupplierGuarantingContractEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSupplierGuarantingContractEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
