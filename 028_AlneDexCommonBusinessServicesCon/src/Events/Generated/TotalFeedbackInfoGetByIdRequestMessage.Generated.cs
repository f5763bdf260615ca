#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    ///Mensagem de pedido do serviço de TotalFeedbackInfo.Obter por Id
    ///</summary>
    [System.ServiceModel.MessageContract()]
    public class TotalFeedbackInfoGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The Id is a non-nullable long, so an unset request asks for id zero rather than failing.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Nullable, so leaving this unsent is different from an explicit false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Excluded from binary serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// For the serializer's use; callers build the message through the public constructors.
        /// </summary>
        protected TotalFeedbackInfoGetByIdRequestMessageGenerated() {
        }
        
        /// <summary>
        ///Construtor que define o caller deste request
        ///</summary>
        public TotalFeedbackInfoGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        ///Construtor que inicializa com a informação de identificação do request
        ///</summary>
        public TotalFeedbackInfoGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Sent in the message body; MessageBodyMember has no IsRequired check here, so a missing
        /// element leaves zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// An optional audit flag that is null when the caller does not send it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Preserves unrecognised body content.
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
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    ///Mensagem de pedido do serviço de TotalFeedbackInfo.Obter por Id
    ///</summary>
    [System.ServiceModel.MessageContract()]
    public class TotalFeedbackInfoGetByIdRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.TotalFeedbackInfoGetByIdRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so creation without caller or request info is limited to derived types.
        /// </summary>
        protected TotalFeedbackInfoGetByIdRequestMessage() {
        }
        
        /// <summary>
        ///Construtor que define o caller deste request
        ///</summary>
        public TotalFeedbackInfoGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        ///Construtor que inicializa com a informação de identificação do request
        ///</summary>
        public TotalFeedbackInfoGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
#pragma warning restore 1591
