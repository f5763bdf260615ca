namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using AlneDex.BLTemplate.Services.Contracts;
    
    
    /// <summary>
    /// Generated class. It's not recommended to change this file, since subsequent changes will be lost in the next Wizard Wizard generation.
    /// To change this class' content, change the partial file or inherited class instead.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [MessageContractAttribute()]
    public class InitDefineRequestIdModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Nullable<long> _userTaskId;
        
        private System.Nullable<long> _requestId;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Both ids are nullable, so null means no id was assigned. Check HasValue before use
        /// rather than relying on 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> UserTaskId {
            get {
                return this._userTaskId;
            }
            set {
                this._userTaskId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> RequestId {
            get {
                return this._requestId;
            }
            set {
                this._requestId = value;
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
