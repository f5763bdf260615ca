namespace AlneDex.CertificateValidator.Client {
    [System.Runtime.Serialization.DataContractAttribute(Name="RecognizedCertificateSearchQueryQueryResultSetDataContractGenerated", Namespace="http://www.alnedex.pt/community/Certificatekb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecognizedCertificateSearchQueryQueryResultSet))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RecognizedCertificateSearchQueryQueryResultSetDataContractGenerated : Entity {
        
        private System.Nullable<bool> AuthenticateUserField;
        
        private CertificateTypeDataContract CertificateTypeField;
        
        private System.Nullable<bool> DataEncryptionField;
        
        private long IdField;
        
        private System.DateTime LastChangeDateField;
        
        private string NameField;
        
        private string ReferenceField;
        
        private System.Nullable<bool> RegisterCompanyField;
        
        private System.Nullable<bool> RegisterUserField;
        
        private System.Nullable<bool> SignDocumentsField;
        
        private System.Nullable<bool> SignDocumentsWithRepresentationField;
        
        private BaseStateDataContract StateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AuthenticateUser {
            get {
                return this.AuthenticateUserField;
            }
            set {
                this.AuthenticateUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CertificateTypeDataContract CertificateType {
            get {
                return this.CertificateTypeField;
            }
            set {
                this.CertificateTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DataEncryption {
            get {
                return this.DataEncryptionField;
            }
            set {
                this.DataEncryptionField = value;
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
        public System.DateTime LastChangeDate {
            get {
                return this.LastChangeDateField;
            }
            set {
                this.LastChangeDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RegisterCompany {
            get {
                return this.RegisterCompanyField;
            }
            set {
                this.RegisterCompanyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RegisterUser {
            get {
                return this.RegisterUserField;
            }
            set {
                this.RegisterUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SignDocuments {
            get {
                return this.SignDocumentsField;
            }
            set {
                this.SignDocumentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SignDocumentsWithRepresentation {
            get {
                return this.SignDocumentsWithRepresentationField;
            }
            set {
                this.SignDocumentsWithRepresentationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BaseStateDataContract State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
    }
}
