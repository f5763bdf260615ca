#pragma warning disable 1591

namespace AlneDex.CertificateValidator.Client {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecognizedCertificateCreateDataContractGenerated", Namespace="http:" +
        "//www.portal.example/community/Certificatekb")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecognizedCertificateCreate))]
    public class RecognizedCertificateCreateDataContractGenerated : Entity
    {
        
        private BaseStateDataContract ActivationStateField;
        
        private System.Nullable<bool> AllowOtherField;
        
        private bool AuthenticateUserField;
        
        private string CRLAddressField;
        
        private bool CRLSigningField;
        
        private RecognizedCertificateIssuersCUDListDataContract CertificateIssuersField;
        
        private bool CertificateSigningField;
        
        private System.Nullable<CertificateTypeDataContract> CertificateTypeField;
        
        private CertificateValidationRulesCUDListDataContract CertificateValidationRulesField;
        
        private bool ClientAuthenticationField;
        
        private bool CodeSigningField;
        
        private bool DataEncryptionField;
        
        private bool DigitalSignatureField;
        
        private bool DocumentSigningField;
        
        private CertificateDriversCUDListDataContract DriversField;
        
        private long IdField;
        
        private bool KeyAgreementField;
        
        private bool KeyEnciphermentField;
        
        private System.Nullable<bool> LoginWithCertificateWithoutProperValidationField;
        
        private AggregationListDataContract MarketsIdsField;
        
        private string NameField;
        
        private bool NonRepudiationField;
        
        private string OCSPLocationField;
        
        private bool OffLineCRLSigningField;
        
        private string OtherValidationMessageField;
        
        private AggregationListDataContract PortalsIdsField;
        
        private string ReferenceField;
        
        private bool RegisterCompanyField;
        
        private bool RegisterUserField;
        
        private System.Nullable<bool> RequiresPasswordField;
        
        private bool SecureEmailField;
        
        private bool ServerAuthenticationField;
        
        private bool SignDocumentsField;
        
        private bool SignDocumentsWithRepresentationField;
        
        private System.Nullable<System.DateTime> ValidFromField;
        
        private System.Nullable<System.DateTime> ValidToField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BaseStateDataContract ActivationState {
            get {
                return this.ActivationStateField;
            }
            set {
                this.ActivationStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowOther {
            get {
                return this.AllowOtherField;
            }
            set {
                this.AllowOtherField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AuthenticateUser {
            get {
                return this.AuthenticateUserField;
            }
            set {
                this.AuthenticateUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CRLAddress {
            get {
                return this.CRLAddressField;
            }
            set {
                this.CRLAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool CRLSigning {
            get {
                return this.CRLSigningField;
            }
            set {
                this.CRLSigningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public RecognizedCertificateIssuersCUDListDataContract CertificateIssuers {
            get {
                return this.CertificateIssuersField;
            }
            set {
                this.CertificateIssuersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool CertificateSigning {
            get {
                return this.CertificateSigningField;
            }
            set {
                this.CertificateSigningField = value;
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
        public CertificateValidationRulesCUDListDataContract CertificateValidationRules {
            get {
                return this.CertificateValidationRulesField;
            }
            set {
                this.CertificateValidationRulesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ClientAuthentication {
            get {
                return this.ClientAuthenticationField;
            }
            set {
                this.ClientAuthenticationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool CodeSigning {
            get {
                return this.CodeSigningField;
            }
            set {
                this.CodeSigningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool DataEncryption {
            get {
                return this.DataEncryptionField;
            }
            set {
                this.DataEncryptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool DigitalSignature {
            get {
                return this.DigitalSignatureField;
            }
            set {
                this.DigitalSignatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool DocumentSigning {
            get {
                return this.DocumentSigningField;
            }
            set {
                this.DocumentSigningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CertificateDriversCUDListDataContract Drivers {
            get {
                return this.DriversField;
            }
            set {
                this.DriversField = value;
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
        public bool KeyAgreement {
            get {
                return this.KeyAgreementField;
            }
            set {
                this.KeyAgreementField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool KeyEncipherment {
            get {
                return this.KeyEnciphermentField;
            }
            set {
                this.KeyEnciphermentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> LoginWithCertificateWithoutProperValidation {
            get {
                return this.LoginWithCertificateWithoutProperValidationField;
            }
            set {
                this.LoginWithCertificateWithoutProperValidationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AggregationListDataContract MarketsIds {
            get {
                return this.MarketsIdsField;
            }
            set {
                this.MarketsIdsField = value;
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
        public bool NonRepudiation {
            get {
                return this.NonRepudiationField;
            }
            set {
                this.NonRepudiationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OCSPLocation {
            get {
                return this.OCSPLocationField;
            }
            set {
                this.OCSPLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool OffLineCRLSigning {
            get {
                return this.OffLineCRLSigningField;
            }
            set {
                this.OffLineCRLSigningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherValidationMessage {
            get {
                return this.OtherValidationMessageField;
            }
            set {
                this.OtherValidationMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AggregationListDataContract PortalsIds {
            get {
                return this.PortalsIdsField;
            }
            set {
                this.PortalsIdsField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool RegisterCompany {
            get {
                return this.RegisterCompanyField;
            }
            set {
                this.RegisterCompanyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool RegisterUser {
            get {
                return this.RegisterUserField;
            }
            set {
                this.RegisterUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RequiresPassword {
            get {
                return this.RequiresPasswordField;
            }
            set {
                this.RequiresPasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool SecureEmail {
            get {
                return this.SecureEmailField;
            }
            set {
                this.SecureEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ServerAuthentication {
            get {
                return this.ServerAuthenticationField;
            }
            set {
                this.ServerAuthenticationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool SignDocuments {
            get {
                return this.SignDocumentsField;
            }
            set {
                this.SignDocumentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool SignDocumentsWithRepresentation {
            get {
                return this.SignDocumentsWithRepresentationField;
            }
            set {
                this.SignDocumentsWithRepresentationField = value;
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
    }
}

#pragma warning restore 1591
