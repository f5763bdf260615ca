namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Tendering;
    
    
    /// <summary>
    ///Message Class that represents a message, with WebMessageHandling.MessageContract type
    ///Returns Model (ViewModel) data used for displaying with generic View 
    ///that stands for Contract IndexedSearchQuery QueryParameters ManagementModel
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitContractNoticeManagementModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This field is the caller's initial contract notice search. The response returns the
        /// effective criteria in SearchCriteria.
        /// </summary>
        private ContractIndexedSearchQueryQueryParametersDataContract _initialSearchParameters;

        /// <summary>
        /// The member name is spelled as it stands and is part of the wire contract. Renaming it
        /// changes the element name.
        /// </summary>
        private string _perpectiveName;

        private string _loggedUserCode;

        private string _controllerScreenCode;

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
        protected InitContractNoticeManagementModelRequestMessageGenerated() {
        }
        
        /// <summary>
        ///Constructor with RequestCaller instance input
        ///</summary>
        public InitContractNoticeManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        ///Constructor with RequestMessageInfo instance input
        ///</summary>
        public InitContractNoticeManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        ///Message Body Element InitialSearchParameters that represents complex property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ContractIndexedSearchQueryQueryParametersDataContract InitialSearchParameters {
            get {
                return _initialSearchParameters;
            }
            set {
                _initialSearchParameters = value;
            }
        }

        /// <summary>
        ///Message Body Element PerpectiveName that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName {
            get {
                return _perpectiveName;
            }
            set {
                _perpectiveName = value;
            }
        }

        /// <summary>
        ///Message Body Element LoggedUserCode that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode {
            get {
                return _loggedUserCode;
            }
            set {
                _loggedUserCode = value;
            }
        }

        /// <summary>
        ///Message Body Element ControllerScreenCode that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode {
            get {
                return _controllerScreenCode;
            }
            set {
                _controllerScreenCode = value;
            }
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
        /// This property is required by IExtensibleDataObject to carry undeclared elements through
        /// deserialization followed by serialization.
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
