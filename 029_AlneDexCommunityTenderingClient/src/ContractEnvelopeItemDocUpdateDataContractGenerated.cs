#pragma warning disable 1591

namespace AlneDex.Community.Tendering.Client {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractEnvelopeItemDocUpdate))]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractEnvelopeItemDocUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ContractEnvelopeItemDocUpdateDataContractGenerated : Entity {

        private string AdditionalInformationField;

        private System.Nullable<long> ContractEnvelopeItemDocumentsIdField;

        private System.Nullable<long> ContractNoticeDocsToDeliverOnAwardIdField;

        private string DescriptionField;

        private string EvidencePIMIdField;

        private long IdField;

        private bool IsOriginatorPartyIdentificationField;

        private bool IsQuestionnaireField;

        private System.Nullable<int> OrderNumberField;

        private System.Nullable<int> PeriodicityYearField;

        private string PeriodicityYearFractionField;

        private string QuestionnaireDivisionIdentifierField;

        private System.Nullable<bool> SubmissionAlsoInPaperField;

        private string TemplateCodeField;

        private int VersionNumber1Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalInformation {
            get {
                return this.AdditionalInformationField;
            }
            set {
                this.AdditionalInformationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ContractEnvelopeItemDocumentsId {
            get {
                return this.ContractEnvelopeItemDocumentsIdField;
            }
            set {
                this.ContractEnvelopeItemDocumentsIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ContractNoticeDocsToDeliverOnAwardId {
            get {
                return this.ContractNoticeDocsToDeliverOnAwardIdField;
            }
            set {
                this.ContractNoticeDocsToDeliverOnAwardIdField = value;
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EvidencePIMId {
            get {
                return this.EvidencePIMIdField;
            }
            set {
                this.EvidencePIMIdField = value;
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
        public bool IsOriginatorPartyIdentification {
            get {
                return this.IsOriginatorPartyIdentificationField;
            }
            set {
                this.IsOriginatorPartyIdentificationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsQuestionnaire {
            get {
                return this.IsQuestionnaireField;
            }
            set {
                this.IsQuestionnaireField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OrderNumber {
            get {
                return this.OrderNumberField;
            }
            set {
                this.OrderNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PeriodicityYear {
            get {
                return this.PeriodicityYearField;
            }
            set {
                this.PeriodicityYearField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PeriodicityYearFraction {
            get {
                return this.PeriodicityYearFractionField;
            }
            set {
                this.PeriodicityYearFractionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionnaireDivisionIdentifier {
            get {
                return this.QuestionnaireDivisionIdentifierField;
            }
            set {
                this.QuestionnaireDivisionIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SubmissionAlsoInPaper {
            get {
                return this.SubmissionAlsoInPaperField;
            }
            set {
                this.SubmissionAlsoInPaperField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TemplateCode {
            get {
                return this.TemplateCodeField;
            }
            set {
                this.TemplateCodeField = value;
            }
        }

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

#pragma warning restore 1591
