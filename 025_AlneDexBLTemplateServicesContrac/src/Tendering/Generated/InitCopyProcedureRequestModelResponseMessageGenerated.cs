namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    /// <summary>
    /// Generated class. It's not recommended to change this file, since subsequent changes will be lost in the next Wizard Wizard generation.
    /// To change this class' content, change the partial file or inherited class instead.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [MessageContractAttribute()]
    public class InitCopyProcedureRequestModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private ProcedureRequestDataContract _requestToCopy;
        
        private string _modelKey;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This may be null when nothing was found to copy.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public ProcedureRequestDataContract RequestToCopy {
            get {
                return this._requestToCopy;
            }
            set {
                this._requestToCopy = value;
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
        
        /// <summary>
        /// Keeps unknown elements across a round trip.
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
