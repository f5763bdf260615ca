/*
 * Carries the request that initializes the procedure profile catalog bulk action model, as a WCF
 * message contract whose body holds one initial search parameters object and four strings. Each
 * public property is a plain get and set over its own private field, with no validation or
 * defaulting, so a member left unassigned is sent at its field's default. The class derives from
 * RequestMessageDataContract and implements IExtensibleDataObject.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitProcedureProfileCatalogManagementBulkActionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Holds data received during deserialization that this contract does not declare, so it
        /// can be carried along. NonSerialized keeps it out of field-based serialization.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The protected parameterless constructor lets derived classes, such as the non-generated
        /// message, be created without a caller or request info. Outside code must use one of the
        /// public constructors.
        /// </summary>
        protected InitProcedureProfileCatalogManagementBulkActionModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Hands the caller to the base request message constructor and sets no body member itself.
        /// </summary>
        public InitProcedureProfileCatalogManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitProcedureProfileCatalogManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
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
        /// Has no MessageBodyMember attribute, so WCF does not write it as a part of the message
        /// body.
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
