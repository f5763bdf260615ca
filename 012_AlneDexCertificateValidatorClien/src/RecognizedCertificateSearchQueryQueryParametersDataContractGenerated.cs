namespace AlneDex.CertificateValidator.Client {
    [System.Runtime.Serialization.DataContractAttribute(Name="RecognizedCertificateSearchQueryQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/community/Certificatekb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecognizedCertificateSearchQueryQueryParameters))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RecognizedCertificateSearchQueryQueryParametersDataContractGenerated : Entity {
        
        private string AllWords2SearchField;
        
        private System.Nullable<BooleanTypeDataContract> AuthenticateUserField;
        
        private System.Nullable<CertificateTypeDataContract> CertificateTypeField;
        
        private System.Nullable<System.DateTime> CreateDateFromField;
        
        private System.Nullable<System.DateTime> CreateDateToField;
        
        private System.Nullable<BooleanTypeDataContract> DataEncryptionField;
        
        private System.Nullable<long> EndIdxField;
        
        private string ExactPhrase2SearchField;
        
        private System.Nullable<System.DateTime> LastChangeDateFromField;
        
        private System.Nullable<System.DateTime> LastChangeDateToField;
        
        private string NameField;
        
        private string OneOrMoreWords2SearchField;
        
        private System.Nullable<RecognizedCertificateSearchQueryOrderParamDataContract> OrderParamField;
        
        private string ReferenceField;
        
        private System.Nullable<BooleanTypeDataContract> RegisterCompanyField;
        
        private System.Nullable<BooleanTypeDataContract> RegisterUserField;
        
        private System.Nullable<BooleanTypeDataContract> SignDocumentsField;
        
        private System.Nullable<BooleanTypeDataContract> SignDocumentsWithRepresentationField;
        
        private System.Nullable<long> StartIdxField;
        
        private System.Nullable<BaseStateDataContract> StateField;
        
        private System.Nullable<System.DateTime> ValidFromField;
        
        private System.Nullable<System.DateTime> ValidToField;
        
        private string WordsToExclude2SearchField;
        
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
        public System.Nullable<BooleanTypeDataContract> AuthenticateUser {
            get {
                return this.AuthenticateUserField;
            }
            set {
                this.AuthenticateUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<CertificateTypeDataContract> CertificateType {
            get {
                return this.CertificateTypeField;
            }
            set {
                this.CertificateTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDateFrom {
            get {
                return this.CreateDateFromField;
            }
            set {
                this.CreateDateFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDateTo {
            get {
                return this.CreateDateToField;
            }
            set {
                this.CreateDateToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<BooleanTypeDataContract> DataEncryption {
            get {
                return this.DataEncryptionField;
            }
            set {
                this.DataEncryptionField = value;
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
        public System.Nullable<System.DateTime> LastChangeDateFrom {
            get {
                return this.LastChangeDateFromField;
            }
            set {
                this.LastChangeDateFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastChangeDateTo {
            get {
                return this.LastChangeDateToField;
            }
            set {
                this.LastChangeDateToField = value;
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
        public string OneOrMoreWords2Search {
            get {
                return this.OneOrMoreWords2SearchField;
            }
            set {
                this.OneOrMoreWords2SearchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<RecognizedCertificateSearchQueryOrderParamDataContract> OrderParam {
            get {
                return this.OrderParamField;
            }
            set {
                this.OrderParamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                this.ReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<BooleanTypeDataContract> RegisterCompany {
            get {
                return this.RegisterCompanyField;
            }
            set {
                this.RegisterCompanyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<BooleanTypeDataContract> RegisterUser {
            get {
                return this.RegisterUserField;
            }
            set {
                this.RegisterUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<BooleanTypeDataContract> SignDocuments {
            get {
                return this.SignDocumentsField;
            }
            set {
                this.SignDocumentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<BooleanTypeDataContract> SignDocumentsWithRepresentation {
            get {
                return this.SignDocumentsWithRepresentationField;
            }
            set {
                this.SignDocumentsWithRepresentationField = value;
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
        public System.Nullable<BaseStateDataContract> State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ValidFrom {
            get {
                return this.ValidFromField;
            }
            set {
                this.ValidFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ValidTo {
            get {
                return this.ValidToField;
            }
            set {
                this.ValidToField = value;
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
