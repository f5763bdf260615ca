#pragma warning disable 1591

namespace AlneDex.Community.Tendering.Client {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractEnvelopeItemCreate))]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractEnvelopeItemCreateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ContractEnvelopeItemCreateDataContractGenerated : Entity {

        private string ContentTypeField;

        private System.Nullable<long> ContractEnvelopeItemsIdField;

        private ContractEnvelopeItemDocCUDListDataContract DocumentsField;

        private bool HideOnPrepareToSubmitField;

        private long IdField;

        private System.Nullable<bool> IsQuestionnaireItemField;

        private string LabelField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                this.ContentTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ContractEnvelopeItemsId {
            get {
                return this.ContractEnvelopeItemsIdField;
            }
            set {
                this.ContractEnvelopeItemsIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContractEnvelopeItemDocCUDListDataContract Documents {
            get {
                return this.DocumentsField;
            }
            set {
                this.DocumentsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HideOnPrepareToSubmit {
            get {
                return this.HideOnPrepareToSubmitField;
            }
            set {
                this.HideOnPrepareToSubmitField = value;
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsQuestionnaireItem {
            get {
                return this.IsQuestionnaireItemField;
            }
            set {
                this.IsQuestionnaireItemField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Label {
            get {
                return this.LabelField;
            }
            set {
                this.LabelField = value;
            }
        }
    }
}

#pragma warning restore 1591
