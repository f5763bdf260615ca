namespace AlneDex.Community.Tendering.Client {
    
    
    
    /// <summary>
    /// MessageRecipientCreate
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageRecipientCreateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageRecipientCreate))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class MessageRecipientCreateDataContractGenerated : Entity {
        
        private string FriendlynameField;
        
        private long IdField;
        
        private string MessageBoxUniqueIdentifierField;
        
        private long MessageRecipientsIdField;
        
        /// <summary>
        /// Friendlyname
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Friendlyname {
            get {
                return this.FriendlynameField;
            }
            set {
                this.FriendlynameField = value;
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
        /// MessageBoxUniqueIdentifier
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageBoxUniqueIdentifier {
            get {
                return this.MessageBoxUniqueIdentifierField;
            }
            set {
                this.MessageBoxUniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// MessageRecipientsId
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long MessageRecipientsId {
            get {
                return this.MessageRecipientsIdField;
            }
            set {
                this.MessageRecipientsIdField = value;
            }
        }
    }
}
