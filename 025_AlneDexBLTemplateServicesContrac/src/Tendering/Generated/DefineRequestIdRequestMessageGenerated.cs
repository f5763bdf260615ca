/*
 * Body of the DefineRequestId request: two long body members, UserTaskId and RequestId, each a
 * plain pass-through to its field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class DefineRequestIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Plain longs, not Nullable: a request that never sets them carries 0 for each, so 0
        /// cannot mark a missing id apart from an explicit 0.
        /// </summary>
        private long _userTaskId;
        
        private long _requestId;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
                
        /// <summary>
        /// Protected, so outside code must pass a caller or message info.
        /// </summary>
        protected DefineRequestIdRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Forwards the caller; both ids are 0 until assigned.
        /// </summary>
        public DefineRequestIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public DefineRequestIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long UserTaskId {
            get {
                return _userTaskId;
            }
            set {
                _userTaskId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long RequestId {
            get {
                return _requestId;
            }
            set {
                _requestId = value;
            }
        }
        
        /// <summary>
        /// Not a body member; its NonSerialized backing field starts null.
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
