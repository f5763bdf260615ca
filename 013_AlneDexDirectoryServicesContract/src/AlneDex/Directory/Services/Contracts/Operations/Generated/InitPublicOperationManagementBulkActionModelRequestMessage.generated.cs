/*
 * Defines the request message that initializes a bulk-action model over public operations. A
 * generated base class holds five body fields plus an extension-data slot. A thin derived class in
 * the parent namespace exposes the same constructors. A caller builds the message with a request
 * caller or a request info, which is forwarded to the request base, then fills the body
 * properties. Every body property is a plain field-backed get/set with no validation.
 */
namespace AlneDex.Directory.Services.Contracts.Operations.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPublicOperationManagementBulkActionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Holds the starting search parameters. Nothing here assigns a value, so it keeps its
        /// default until the caller sets it.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Operations.PublicOperationSearchQueryParametersDataContract _initialSearchParameters;
        
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Formatters that honor NonSerialized skip this field. It only backs ExtensionData, which
        /// keeps body data this contract does not know so a round trip can pass it on.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// This constructor is protected, so outside code cannot create a message without caller or
        /// request info. Derived types can still build an empty instance.
        /// </summary>
        protected InitPublicOperationManagementBulkActionModelRequestMessageGenerated() {
        }
        
        public InitPublicOperationManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitPublicOperationManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Marked as a body member, so it is written into the message body rather than a header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Operations.PublicOperationSearchQueryParametersDataContract InitialSearchParameters {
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
        /// Implements IExtensibleDataObject and has no MessageBodyMember attribute, so it is not a
        /// body element of its own.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.Directory.Services.Contracts.Operations {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Adds nothing to the generated base. It only re-exposes the three constructors, because C#
    /// does not inherit constructors.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPublicOperationManagementBulkActionModelRequestMessage : AlneDex.Directory.Services.Contracts.Operations.Generated.InitPublicOperationManagementBulkActionModelRequestMessageGenerated {
        
        protected InitPublicOperationManagementBulkActionModelRequestMessage() {
        }
        
        public InitPublicOperationManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitPublicOperationManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
