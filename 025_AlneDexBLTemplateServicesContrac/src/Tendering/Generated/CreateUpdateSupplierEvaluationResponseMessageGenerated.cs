/*
 * Body of the CreateUpdateSupplierEvaluation response: one string body member holding the supplier
 * evaluation's unique identifier, passed straight through its field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateUpdateSupplierEvaluationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until something assigns it; the class itself never fills it in.
        /// </summary>
        private string _supplierEvaluationUniqueIdentifier;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierEvaluationUniqueIdentifier {
            get {
                return _supplierEvaluationUniqueIdentifier;
            }
            set {
                _supplierEvaluationUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Outside the message body; returns null until something sets it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
