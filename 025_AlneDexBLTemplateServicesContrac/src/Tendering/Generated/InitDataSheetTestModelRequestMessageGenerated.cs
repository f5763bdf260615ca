/*
 * Holds the request for initializing the data sheet test model: two string body members plus
 * extension data. The parameterless constructor is protected, so outside code builds it through
 * one of two public constructors that hand an IRequestCaller or RequestMessageInfo straight to the
 * base.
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
    public class InitDataSheetTestModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned; no format is checked.
        /// </summary>
        private string _dataKey;
        
        private string _controllerInitActionName;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Reachable only from derived classes.
        /// </summary>
        protected InitDataSheetTestModelRequestMessageGenerated() {
        }
        
        public InitDataSheetTestModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitDataSheetTestModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// No Order is set, so body parts sort by name and ControllerInitActionName is written
        /// before DataKey.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DataKey {
            get {
                return this._dataKey;
            }
            set {
                this._dataKey = value;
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
        /// The DataContractSerializer keeps unrecognized data here; this property is not a body
        /// part.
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
