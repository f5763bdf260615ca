using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated {
    /// <summary>
    /// Request message for initializing Payment Maps perspecive - the supplier perspective
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentMapManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Sent as one body member of the message contract. The server gets whatever is set here as
        /// the starting search, so a null here reaches the service as a null body element.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// The name keeps its spelling in the property and its body member. Renaming either one
        /// changes the wire element name and breaks peers that still use the old name.
        /// </summary>
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This parameterless protected constructor lets the serializer build the message and lets
        /// subclasses chain to it. Callers must use one of the public constructors, which pass
        /// caller or request info to the base.
        /// </summary>
        protected InitPaymentMapManagementModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// The caller is handed to the base request contract. This class does not read it or keep
        /// its own copy.
        /// </summary>
        public InitPaymentMapManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitPaymentMapManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// initial search params
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
                this._initialSearchParameters = value;
            }
        }
        
        /// <summary>
        /// perspective name (null if performing normal search)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }
        
        /// <summary>
        /// user who will be logged in after this operation is performed
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }
        
        /// <summary>
        /// the view (on UI) for which this Model will be initialized (screenCode)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode {
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
            }
        }
        
        /// <summary>
        /// initiall control action name to load (the control being initialized - for which this request is sent, not the one triggering it)
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Holds elements received that this contract does not declare, so they survive a round
        /// trip. It is marked non-serialized because it is not a body member itself.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
