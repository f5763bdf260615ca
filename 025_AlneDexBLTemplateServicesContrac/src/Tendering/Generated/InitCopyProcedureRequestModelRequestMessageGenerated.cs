/*
 * Holds the request for initializing a copy-procedure model: three string body members plus
 * extension data, each a plain field-backed property. The parameterless constructor is protected,
 * so outside code must use one of the two public constructors, which hand an IRequestCaller or
 * RequestMessageInfo straight to the base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Generated class. It's not recommended to change this file, since subsequent changes will be lost in the next Wizard Wizard generation.
    /// To change this class' content, change the partial file or inherited class instead.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [MessageContractAttribute()]
    public class InitCopyProcedureRequestModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned; nothing here checks its format.
        /// </summary>
        private string _docUniqueIdentifierRequestToCopy;
        
        /// <summary>
        /// The response class declares a ModelKey too, but nothing here carries the value across.
        /// </summary>
        private string _modelKey;
        
        private string _controllerInitActionName;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived classes can create an instance without a caller or request
        /// info.
        /// </summary>
        protected InitCopyProcedureRequestModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Passes the caller to the base unchanged; no body member is filled.
        /// </summary>
        public InitCopyProcedureRequestModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitCopyProcedureRequestModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// With no Order set, body parts are written alphabetically, so ControllerInitActionName
        /// comes before this member and ModelKey after it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifierRequestToCopy {
            get {
                return this._docUniqueIdentifierRequestToCopy;
            }
            set {
                this._docUniqueIdentifierRequestToCopy = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ModelKey {
            get {
                return this._modelKey;
            }
            set {
                this._modelKey = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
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
