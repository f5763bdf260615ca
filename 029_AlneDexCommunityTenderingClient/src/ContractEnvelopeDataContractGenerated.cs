namespace AlneDex.Community.Tendering.Client {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractEnvelopeDataContractGenerated", Namespace="http://www.tenderingservice.example/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractEnvelope))]
    public class ContractEnvelopeDataContractGenerated : Entity {
        
        private System.Nullable<long> ContractNoticeRequiredEnvelopesIdField;

        private string DescriptionField;

        private long IdField;

        private bool IsEncryptedField;

        private bool IsSignedField;

        private ContractEnvelopeItemCUDListDataContract ItemsField;

        private string NameField;

        private System.Nullable<long> NegotiationRoundNoticeRequiredEnvelopesIdField;

        private string ReferenceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ContractNoticeRequiredEnvelopesId {
            get {
                return this.ContractNoticeRequiredEnvelopesIdField;
            }
            set {
                this.ContractNoticeRequiredEnvelopesIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsEncrypted {
            get {
                return this.IsEncryptedField;
            }
            set {
                this.IsEncryptedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsSigned {
            get {
                return this.IsSignedField;
            }
            set {
                this.IsSignedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContractEnvelopeItemCUDListDataContract Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> NegotiationRoundNoticeRequiredEnvelopesId {
            get {
                return this.NegotiationRoundNoticeRequiredEnvelopesIdField;
            }
            set {
                this.NegotiationRoundNoticeRequiredEnvelopesIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                this.ReferenceField = value;
            }
        }
    }
}
