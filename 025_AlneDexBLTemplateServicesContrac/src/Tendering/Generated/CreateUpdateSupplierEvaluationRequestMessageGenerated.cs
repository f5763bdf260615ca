/*
 * Body of the CreateUpdateSupplierEvaluation request: four body members, a document identifier, a
 * supplier company code, a nested location contract and a request identifier, each read and
 * written straight through to its field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateUpdateSupplierEvaluationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The strings start null; nothing here checks that any of them is set.
        /// </summary>
        private string _documentUniqueIdentifier;
        
        private string _supplierCompanyCode;
        
        /// <summary>
        /// Nested location contract, null until assigned and stored by reference.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract _location;
        
        private string _requestUniqueIdentifier;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply a caller or message info.
        /// </summary>
        protected CreateUpdateSupplierEvaluationRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Forwards the caller; all four body fields stay null until set.
        /// </summary>
        public CreateUpdateSupplierEvaluationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Message-info overload; the body fields are left at their defaults here as well.
        /// </summary>
        public CreateUpdateSupplierEvaluationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentUniqueIdentifier {
            get {
                return _documentUniqueIdentifier;
            }
            set {
                _documentUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierCompanyCode {
            get {
                return _supplierCompanyCode;
            }
            set {
                _supplierCompanyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract Location {
            get {
                return _location;
            }
            set {
                _location = value;
            }
        }
        
        /// <summary>
        /// RequestUniqueIdentifier is separate from DocumentUniqueIdentifier; neither is derived
        /// from or checked against the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier {
            get {
                return _requestUniqueIdentifier;
            }
            set {
                _requestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Not a body member; backed by a NonSerialized field that starts null.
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
