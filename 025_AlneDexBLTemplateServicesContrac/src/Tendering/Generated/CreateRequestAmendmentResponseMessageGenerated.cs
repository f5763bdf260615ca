/*
 * Body of the request-amendment creation response: four string body members, carrying the new
 * amendment's identifier, the request identifier, and an error code with its default text.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateRequestAmendmentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Both identifiers start null; the setters keep whatever string is assigned, empty strings
        /// included.
        /// </summary>
        private string _createdAmendmentUniqueIdentifier;
        
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// The error code and the default text are independent fields; nothing pairs them, so
        /// either may be set alone, and a reader cannot assume that a code comes with a text.
        /// </summary>
        private string _errorMessageCode;
        
        private string _errorMessageDefault;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CreatedAmendmentUniqueIdentifier {
            get {
                return _createdAmendmentUniqueIdentifier;
            }
            set {
                _createdAmendmentUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier {
            get {
                return _requestUniqueIdentifier;
            }
            set {
                _requestUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessageCode {
            get {
                return _errorMessageCode;
            }
            set {
                _errorMessageCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessageDefault {
            get {
                return _errorMessageDefault;
            }
            set {
                _errorMessageDefault = value;
            }
        }
        
        /// <summary>
        /// Not marked MessageBodyMember, so it is not a body element; it only holds data assigned
        /// through IExtensibleDataObject.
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
