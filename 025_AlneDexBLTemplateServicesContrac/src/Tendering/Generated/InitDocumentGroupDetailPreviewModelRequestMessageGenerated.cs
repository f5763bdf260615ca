/*
 * Holds the request for initializing a document group detail preview: a long id, two process code
 * strings and the controller init action name, plus extension data. The parameterless constructor
 * is protected, so callers use one of the public constructors, which pass an IRequestCaller or
 * RequestMessageInfo to the base. Because no Order is set, the body parts are written
 * alphabetically: ControllerInitActionName, DocumentGroupDetailId, ProcessCodeBuyer,
 * ProcessCodeSupplier.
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
    public class InitDocumentGroupDetailPreviewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Non-nullable long, so a request that never sets it sends 0, which cannot be told apart
        /// from an id of 0.
        /// </summary>
        private long _documentGroupDetailId;
        
        /// <summary>
        /// ProcessCodeBuyer and ProcessCodeSupplier are separate strings; either may be null, and
        /// nothing checks one against the other.
        /// </summary>
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        private string _controllerInitActionName;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Only derived classes can create an instance this way.
        /// </summary>
        protected InitDocumentGroupDetailPreviewModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Passes the caller to the base; the id stays 0 and the strings stay null until set.
        /// </summary>
        public InitDocumentGroupDetailPreviewModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitDocumentGroupDetailPreviewModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public long DocumentGroupDetailId {
            get {
                return this._documentGroupDetailId;
            }
            set {
                this._documentGroupDetailId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeBuyer {
            get {
                return this._processCodeBuyer;
            }
            set {
                this._processCodeBuyer = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeSupplier {
            get {
                return this._processCodeSupplier;
            }
            set {
                this._processCodeSupplier = value;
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
        
        /// <summary>
        /// Not a body part; holds data the serializer could not map.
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
