namespace AlneDex.Community.Tendering.Client {
    
    
    
    /// <summary>
    /// MessageRecipientUpdate
    /// </summary>
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageRecipientUpdate))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageRecipientUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    public class MessageRecipientUpdateDataContractGenerated : Entity {
        
        private string FriendlynameField;
        
        private long IdField;
        
        private string MessageBoxUniqueIdentifierField;
        
        private long MessageRecipientsIdField;
        
        private int VersionNumber1Field;
        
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
        
        /// <summary>
        /// VersionNumber1
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }
}
