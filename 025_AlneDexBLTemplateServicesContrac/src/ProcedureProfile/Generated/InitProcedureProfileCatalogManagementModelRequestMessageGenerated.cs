/*
 * Carries the request that initializes the procedure profile catalog management model, as a WCF
 * message contract. It has the same five body members as the bulk action request: the initial
 * search parameters, PerpectiveName, the logged user code, and the controller screen code and init
 * action name. Each property only stores and returns its private field, with no checks. The class
 * derives from RequestMessageDataContract and implements IExtensibleDataObject.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitProcedureProfileCatalogManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Keeps data received during deserialization that this contract does not declare.
        /// NonSerialized excludes it from field-based serialization.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The protected constructor is for derived classes only. Callers must supply either a
        /// caller or request info.
        /// </summary>
        protected InitProcedureProfileCatalogManagementModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Passes the caller to the base constructor and assigns no body member.
        /// </summary>
        public InitProcedureProfileCatalogManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitProcedureProfileCatalogManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// Although its braces are laid out differently, it behaves like the other properties, as a
        /// direct read and write of its field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryParametersDataContract InitialSearchParameters
        {
            get
            {
                return this._initialSearchParameters;
            }
            set
            {
                this._initialSearchParameters = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode {
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
            }
        }
        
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
        /// Has no MessageBodyMember attribute, so it is not sent as a body part.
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
