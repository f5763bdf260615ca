#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    ///Mensagem de pedido do serviço de TotalFeedbackInfo.Obter todos
    ///</summary>
    [System.ServiceModel.MessageContract()]
    public class TotalFeedbackInfoGetAllRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Nullable, so a caller can leave the audit flag unsent and let the service decide, which
        /// differs from an explicit false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Not serialized in binary form; used only by the data contract extension mechanism.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The protected parameterless constructor lets the serializer build the message while
        /// callers have to supply a caller or request info.
        /// </summary>
        protected TotalFeedbackInfoGetAllRequestMessageGenerated() {
        }
        
        /// <summary>
        ///Construtor que define o caller deste request
        ///</summary>
        public TotalFeedbackInfoGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        ///Construtor que inicializa com a informação de identificação do request
        ///</summary>
        public TotalFeedbackInfoGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Sent as a body member of the message contract, not as a header.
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
        /// Carries unrecognised body content forward when the message is read.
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
    ///Mensagem de pedido do serviço de TotalFeedbackInfo.Obter todos
    ///</summary>
    [System.ServiceModel.MessageContract()]
    public class TotalFeedbackInfoGetAllRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.TotalFeedbackInfoGetAllRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so code outside the hierarchy cannot create a request without caller or
        /// request info.
        /// </summary>
        protected TotalFeedbackInfoGetAllRequestMessage() {
        }
        
        /// <summary>
        ///Construtor que define o caller deste request
        ///</summary>
        public TotalFeedbackInfoGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        ///Construtor que inicializa com a informação de identificação do request
        ///</summary>
        public TotalFeedbackInfoGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
#pragma warning restore 1591
