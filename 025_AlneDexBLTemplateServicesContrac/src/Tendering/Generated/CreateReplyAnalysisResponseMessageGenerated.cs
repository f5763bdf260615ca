/*
 * Body of the create-reply-analysis response: two MessageBodyMember properties, an error text and
 * the created reply, each a plain pass-through to its field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateReplyAnalysisResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until the service sets it; nothing here ties it to CreatedReply, so a reply object
        /// and an error text can both be present, or both absent.
        /// </summary>
        private string _errorMessage;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract _createdReply;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage {
            get {
                return _errorMessage;
            }
            set {
                _errorMessage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract CreatedReply {
            get {
                return _createdReply;
            }
            set {
                _createdReply = value;
            }
        }
        
        /// <summary>
        /// Not a body member, so it stays out of the message body; it starts null.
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
