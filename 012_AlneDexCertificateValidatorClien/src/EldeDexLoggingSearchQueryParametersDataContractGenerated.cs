namespace AlneDex.CertificateValidator.Client {
    [System.Runtime.Serialization.DataContractAttribute(Name="EldeDexLoggingSearchQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/community/Certificatekb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EldeDexLoggingSearchQueryParameters))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EldeDexLoggingSearchQueryParametersDataContractGenerated : Entity {
        
        private string ActionDescriptionField;
        
        private System.Nullable<ActionTypeLoggingDataContract> ActionTypeField;
        
        private string AllWords2SearchField;
        
        private string DocumentReferenceField;
        
        private System.Nullable<DocumentTypeDataContract> DocumentTypeField;
        
        private string DocumentUniqueIdentifierField;
        
        private System.Nullable<long> EndIdxField;
        
        private string ExactPhrase2SearchField;
        
        private System.Nullable<System.DateTime> LogDateFromField;
        
        private System.Nullable<System.DateTime> LogDateToField;
        
        private string OneOrMoreWords2SearchField;
        
        private System.Nullable<EldeDexLoggingSearchOrderParamDataContract> OrderParamField;
        
        private System.Nullable<long> StartIdxField;
        
        private string UserDisplayNameField;
        
        private string UsercodeField;
        
        private string WordsToExclude2SearchField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionDescription {
            get {
                return this.ActionDescriptionField;
            }
            set {
                this.ActionDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ActionTypeLoggingDataContract> ActionType {
            get {
                return this.ActionTypeField;
            }
            set {
                this.ActionTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AllWords2Search {
            get {
                return this.AllWords2SearchField;
            }
            set {
                this.AllWords2SearchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentReference {
            get {
                return this.DocumentReferenceField;
            }
            set {
                this.DocumentReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DocumentTypeDataContract> DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentUniqueIdentifier {
            get {
                return this.DocumentUniqueIdentifierField;
            }
            set {
                this.DocumentUniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EndIdx {
            get {
                return this.EndIdxField;
            }
            set {
                this.EndIdxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactPhrase2Search {
            get {
                return this.ExactPhrase2SearchField;
            }
            set {
                this.ExactPhrase2SearchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LogDateFrom {
            get {
                return this.LogDateFromField;
            }
            set {
                this.LogDateFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LogDateTo {
            get {
                return this.LogDateToField;
            }
            set {
                this.LogDateToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OneOrMoreWords2Search {
            get {
                return this.OneOrMoreWords2SearchField;
            }
            set {
                this.OneOrMoreWords2SearchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<EldeDexLoggingSearchOrderParamDataContract> OrderParam {
            get {
                return this.OrderParamField;
            }
            set {
                this.OrderParamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> StartIdx {
            get {
                return this.StartIdxField;
            }
            set {
                this.StartIdxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserDisplayName {
            get {
                return this.UserDisplayNameField;
            }
            set {
                this.UserDisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Usercode {
            get {
                return this.UsercodeField;
            }
            set {
                this.UsercodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WordsToExclude2Search {
            get {
                return this.WordsToExclude2SearchField;
            }
            set {
                this.WordsToExclude2SearchField = value;
            }
        }
    }
}
