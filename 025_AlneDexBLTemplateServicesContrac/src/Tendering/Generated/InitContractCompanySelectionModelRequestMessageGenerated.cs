namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    ///Message Class that represents a message, with WebMessageHandling.MessageContract type
    ///Returns Model (ViewModel) data used for displaying with generic View 
    ///that stands for Contract Company Selection Model
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitContractCompanySelectionModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This is the only body member of the request. Everything else the screen needs comes back
        /// in the response.
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// Unknown members are kept here for round trips and are excluded from binary
        /// serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        ///Default constructor protected, for constraining the creation of message
        ///container without proper request initialization
        ///</summary>
        protected InitContractCompanySelectionModelRequestMessageGenerated() {
        }
        
        /// <summary>
        ///Constructor with RequestCaller instance input
        ///</summary>
        public InitContractCompanySelectionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        ///Constructor with RequestMessageInfo instance input
        ///</summary>
        public InitContractCompanySelectionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        ///Message Body Element ControllerInitActionName that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return _controllerInitActionName;
            }
            set {
                _controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// This property is required by IExtensibleDataObject to keep elements that this contract
        /// version does not declare.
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
