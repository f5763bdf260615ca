namespace AlneDex.Community.Tendering.Client {
    
    
    
    /// <summary>
    /// Message
    /// </summary>
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class MessageDataContractGenerated : Entity {
        
        private string AditionalInfoField;
        
        private bool DisableReplyField;
        
        private bool EnableAttachmentsField;
        
        private string FromField;
        
        private string FromFriendlynameField;
        
        private bool HasAttachmentsField;
        
        private long IdField;
        
        private string MarketField;
        
        private string MessageBodyField;
        
        private System.Nullable<long> MessageBoxMessagesIdField;
        
        private System.Nullable<System.DateTime> MessageDateField;
        
        private MessageStateDataContract MessageStateField;
        
        private MessageTypeDataContract MessageTypeField;
        
        private string ObjectReferenceField;
        
        private System.Nullable<long> OriginalMessageIdField;
        
        private string PPIField;
        
        private string ProcedureDescritionField;
        
        private string ProcedureLinkField;
        
        private string ProcedureReferenceField;
        
        private string ProcedureUniqueIdentifierField;
        
        private MessageRecipientCUDListDataContract RecipientsField;
        
        private SendOptionsDataContract SendOptionsField;
        
        private string SentByCompanyCodeField;
        
        private string SentByUserCodeField;
        
        private string SignatureKeyField;
        
        private string SignedByUserCodeField;
        
        private Document SignedMessageField;
        
        private string SignedMessageFilenameField;
        
        private string SignedMessageKeyField;
        
        private string SubjectField;
        
        private System.Guid UniqueIdentifierField;
        
        private System.Nullable<bool> isPublicField;
        
        private bool isReadField;
        
        private bool isSentField;
        
        private bool isSignedField;
        
        /// <summary>
        /// AditionalInfo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AditionalInfo {
            get {
                return this.AditionalInfoField;
            }
            set {
                this.AditionalInfoField = value;
            }
        }
        
        /// <summary>
        /// DisableReply
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool DisableReply {
            get {
                return this.DisableReplyField;
            }
            set {
                this.DisableReplyField = value;
            }
        }
        
        /// <summary>
        /// EnableAttachments
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool EnableAttachments {
            get {
                return this.EnableAttachmentsField;
            }
            set {
                this.EnableAttachmentsField = value;
            }
        }
        
        /// <summary>
        /// From
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string From {
            get {
                return this.FromField;
            }
            set {
                this.FromField = value;
            }
        }
        
        /// <summary>
        /// FromFriendlyname
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FromFriendlyname {
            get {
                return this.FromFriendlynameField;
            }
            set {
                this.FromFriendlynameField = value;
            }
        }
        
        /// <summary>
        /// HasAttachments
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasAttachments {
            get {
                return this.HasAttachmentsField;
            }
            set {
                this.HasAttachmentsField = value;
            }
        }
        
        /// <summary>
        /// Id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        /// <summary>
        /// Market
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Market {
            get {
                return this.MarketField;
            }
            set {
                this.MarketField = value;
            }
        }
        
        /// <summary>
        /// MessageBody
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageBody {
            get {
                return this.MessageBodyField;
            }
            set {
                this.MessageBodyField = value;
            }
        }
        
        /// <summary>
        /// MessageBoxMessagesId
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MessageBoxMessagesId {
            get {
                return this.MessageBoxMessagesIdField;
            }
            set {
                this.MessageBoxMessagesIdField = value;
            }
        }
        
        /// <summary>
        /// MessageDate
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MessageDate {
            get {
                return this.MessageDateField;
            }
            set {
                this.MessageDateField = value;
            }
        }
        
        /// <summary>
        /// MessageState
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageStateDataContract MessageState {
            get {
                return this.MessageStateField;
            }
            set {
                this.MessageStateField = value;
            }
        }
        
        /// <summary>
        /// MessageType
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageTypeDataContract MessageType {
            get {
                return this.MessageTypeField;
            }
            set {
                this.MessageTypeField = value;
            }
        }
        
        /// <summary>
        /// ObjectReference
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjectReference {
            get {
                return this.ObjectReferenceField;
            }
            set {
                this.ObjectReferenceField = value;
            }
        }
        
        /// <summary>
        /// OriginalMessageId
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> OriginalMessageId {
            get {
                return this.OriginalMessageIdField;
            }
            set {
                this.OriginalMessageIdField = value;
            }
        }
        
        /// <summary>
        /// PPI
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PPI {
            get {
                return this.PPIField;
            }
            set {
                this.PPIField = value;
            }
        }
        
        /// <summary>
        /// ProcedureDescrition
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcedureDescrition {
            get {
                return this.ProcedureDescritionField;
            }
            set {
                this.ProcedureDescritionField = value;
            }
        }
        
        /// <summary>
        /// ProcedureLink
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcedureLink {
            get {
                return this.ProcedureLinkField;
            }
            set {
                this.ProcedureLinkField = value;
            }
        }
        
        /// <summary>
        /// ProcedureReference
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcedureReference {
            get {
                return this.ProcedureReferenceField;
            }
            set {
                this.ProcedureReferenceField = value;
            }
        }
        
        /// <summary>
        /// ProcedureUniqueIdentifier
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcedureUniqueIdentifier {
            get {
                return this.ProcedureUniqueIdentifierField;
            }
            set {
                this.ProcedureUniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// Recipients
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageRecipientCUDListDataContract Recipients {
            get {
                return this.RecipientsField;
            }
            set {
                this.RecipientsField = value;
            }
        }
        
        /// <summary>
        /// SendOptions
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SendOptionsDataContract SendOptions {
            get {
                return this.SendOptionsField;
            }
            set {
                this.SendOptionsField = value;
            }
        }
        
        /// <summary>
        /// SentByCompanyCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SentByCompanyCode {
            get {
                return this.SentByCompanyCodeField;
            }
            set {
                this.SentByCompanyCodeField = value;
            }
        }
        
        /// <summary>
        /// SentByUserCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SentByUserCode {
            get {
                return this.SentByUserCodeField;
            }
            set {
                this.SentByUserCodeField = value;
            }
        }
        
        /// <summary>
        /// SignatureKey
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SignatureKey {
            get {
                return this.SignatureKeyField;
            }
            set {
                this.SignatureKeyField = value;
            }
        }
        
        /// <summary>
        /// SignedByUserCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SignedByUserCode {
            get {
                return this.SignedByUserCodeField;
            }
            set {
                this.SignedByUserCodeField = value;
            }
        }
        
        /// <summary>
        /// SignedMessage
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Document SignedMessage {
            get {
                return this.SignedMessageField;
            }
            set {
                this.SignedMessageField = value;
            }
        }
        
        /// <summary>
        /// SignedMessageFilename
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SignedMessageFilename {
            get {
                return this.SignedMessageFilenameField;
            }
            set {
                this.SignedMessageFilenameField = value;
            }
        }
        
        /// <summary>
        /// SignedMessageKey
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SignedMessageKey {
            get {
                return this.SignedMessageKeyField;
            }
            set {
                this.SignedMessageKeyField = value;
            }
        }
        
        /// <summary>
        /// Subject
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                this.SubjectField = value;
            }
        }
        
        /// <summary>
        /// UniqueIdentifier
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid UniqueIdentifier {
            get {
                return this.UniqueIdentifierField;
            }
            set {
                this.UniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// isPublic
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> isPublic {
            get {
                return this.isPublicField;
            }
            set {
                this.isPublicField = value;
            }
        }
        
        /// <summary>
        /// isRead
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isRead {
            get {
                return this.isReadField;
            }
            set {
                this.isReadField = value;
            }
        }
        
        /// <summary>
        /// isSent
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isSent {
            get {
                return this.isSentField;
            }
            set {
                this.isSentField = value;
            }
        }
        
        /// <summary>
        /// isSigned
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isSigned {
            get {
                return this.isSignedField;
            }
            set {
                this.isSignedField = value;
            }
        }
    }
}
