namespace AlneDex.CertificateValidator.Client
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessCertificateDataContractGenerated", Namespace="http://www.alnedex.example/commonlibrary/Certificatekb")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.CertificateValidator.Client.BusinessCertificate))]
    public class BusinessCertificateDataContractGenerated : Entity
    {
        
        private bool AuthenticateUserField;
        
        private byte[] BinaryDataField;
        
        private string CRLAddressField;
        
        private string CertificateProfileField;
        
        private CertificateQualificationTypeDataContract CertificateQualificationTypeField;
        
        private string CertificateSerialNumberField;
        
        private string CodeField;
        
        private string CompanyAddressField;
        
        private string CompanyCityField;
        
        private string CompanyCountryField;
        
        private string CompanyEmailField;
        
        private string CompanyFiscalIdField;
        
        private string CompanyLocationField;
        
        private string CompanyNameField;
        
        private string CompanyPostalCodeField;
        
        private string CompanyStateField;
        
        private bool DataEncryptionField;
        
        private string DepartmentField;
        
        private string DistinguishedNameQualifierField;
        
        private string DomainComponentField;
        
        private string EntitlementField;
        
        private string FullNameField;
        
        private string GenerationField;
        
        private string GivenNameField;
        
        private long IdField;
        
        private string InitialsField;
        
        private bool IsRecognizedField;
        
        private string IssuerField;
        
        private string IssuersXMLField;
        
        private string KeyUsageField;
        
        private System.Nullable<bool> LoginWithCertificateWithoutProperValidationField;
        
        private System.Nullable<bool> NoCRLorOCSPField;
        
        private string OCSPLocationField;
        
        private System.Nullable<bool> OtherValidationField;
        
        private string OtherValidationMessageField;
        
        private bool RegisterCompanyField;
        
        private bool RegisterUserField;
        
        private string RepresentativeEmailField;
        
        private string RepresentativeIdField;
        
        private string RepresentativeNameField;
        
        private System.Nullable<bool> RequiresPasswordField;
        
        private string SerialNumberField;
        
        private bool SignDocumentsField;
        
        private bool SignDocumentsWithRepresentationField;
        
        private System.Nullable<long> SignatureBusinessCertificateIdField;
        
        private string SubjectField;
        
        private string SurNameField;
        
        private string TermsOfUseField;
        
        private string ThumbPrintField;
        
        private string TitleField;
        
        private string UIDField;
        
        private string UserAddressField;
        
        private string UserCityField;
        
        private string UserCountryField;
        
        private string UserEmailField;
        
        private string UserFiscalIdField;
        
        private string UserIdField;
        
        private string UserLocationField;
        
        private string UserPostalCodeField;
        
        private string UserStateField;
        
        private System.DateTime ValidFromField;
        
        private System.DateTime ValidToField;
        
        private ValidityDataContract ValidityField;
        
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
        public byte[] BinaryData {
            get {
                return this.BinaryDataField;
            }
            set {
                this.BinaryDataField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CertificateProfile {
            get {
                return this.CertificateProfileField;
            }
            set {
                this.CertificateProfileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.CertificateValidator.Client.CertificateQualificationTypeDataContract CertificateQualificationType {
            get {
                return this.CertificateQualificationTypeField;
            }
            set {
                this.CertificateQualificationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CertificateSerialNumber {
            get {
                return this.CertificateSerialNumberField;
            }
            set {
                this.CertificateSerialNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyAddress {
            get {
                return this.CompanyAddressField;
            }
            set {
                this.CompanyAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyCity {
            get {
                return this.CompanyCityField;
            }
            set {
                this.CompanyCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyCountry {
            get {
                return this.CompanyCountryField;
            }
            set {
                this.CompanyCountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyEmail {
            get {
                return this.CompanyEmailField;
            }
            set {
                this.CompanyEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyFiscalId {
            get {
                return this.CompanyFiscalIdField;
            }
            set {
                this.CompanyFiscalIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyLocation {
            get {
                return this.CompanyLocationField;
            }
            set {
                this.CompanyLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                this.CompanyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyPostalCode {
            get {
                return this.CompanyPostalCodeField;
            }
            set {
                this.CompanyPostalCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyState {
            get {
                return this.CompanyStateField;
            }
            set {
                this.CompanyStateField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Department {
            get {
                return this.DepartmentField;
            }
            set {
                this.DepartmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DistinguishedNameQualifier {
            get {
                return this.DistinguishedNameQualifierField;
            }
            set {
                this.DistinguishedNameQualifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DomainComponent {
            get {
                return this.DomainComponentField;
            }
            set {
                this.DomainComponentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Entitlement {
            get {
                return this.EntitlementField;
            }
            set {
                this.EntitlementField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                this.FullNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Generation {
            get {
                return this.GenerationField;
            }
            set {
                this.GenerationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GivenName {
            get {
                return this.GivenNameField;
            }
            set {
                this.GivenNameField = value;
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
        public string Initials {
            get {
                return this.InitialsField;
            }
            set {
                this.InitialsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsRecognized {
            get {
                return this.IsRecognizedField;
            }
            set {
                this.IsRecognizedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Issuer {
            get {
                return this.IssuerField;
            }
            set {
                this.IssuerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IssuersXML {
            get {
                return this.IssuersXMLField;
            }
            set {
                this.IssuersXMLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string KeyUsage {
            get {
                return this.KeyUsageField;
            }
            set {
                this.KeyUsageField = value;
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
        public System.Nullable<bool> NoCRLorOCSP {
            get {
                return this.NoCRLorOCSPField;
            }
            set {
                this.NoCRLorOCSPField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> OtherValidation {
            get {
                return this.OtherValidationField;
            }
            set {
                this.OtherValidationField = value;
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
        public string RepresentativeEmail {
            get {
                return this.RepresentativeEmailField;
            }
            set {
                this.RepresentativeEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepresentativeId {
            get {
                return this.RepresentativeIdField;
            }
            set {
                this.RepresentativeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepresentativeName {
            get {
                return this.RepresentativeNameField;
            }
            set {
                this.RepresentativeNameField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                this.SerialNumberField = value;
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
        public System.Nullable<long> SignatureBusinessCertificateId {
            get {
                return this.SignatureBusinessCertificateIdField;
            }
            set {
                this.SignatureBusinessCertificateIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                this.SubjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SurName {
            get {
                return this.SurNameField;
            }
            set {
                this.SurNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TermsOfUse {
            get {
                return this.TermsOfUseField;
            }
            set {
                this.TermsOfUseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ThumbPrint {
            get {
                return this.ThumbPrintField;
            }
            set {
                this.ThumbPrintField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UID {
            get {
                return this.UIDField;
            }
            set {
                this.UIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserAddress {
            get {
                return this.UserAddressField;
            }
            set {
                this.UserAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserCity {
            get {
                return this.UserCityField;
            }
            set {
                this.UserCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserCountry {
            get {
                return this.UserCountryField;
            }
            set {
                this.UserCountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserEmail {
            get {
                return this.UserEmailField;
            }
            set {
                this.UserEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserFiscalId {
            get {
                return this.UserFiscalIdField;
            }
            set {
                this.UserFiscalIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserId {
            get {
                return this.UserIdField;
            }
            set {
                this.UserIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserLocation {
            get {
                return this.UserLocationField;
            }
            set {
                this.UserLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserPostalCode {
            get {
                return this.UserPostalCodeField;
            }
            set {
                this.UserPostalCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserState {
            get {
                return this.UserStateField;
            }
            set {
                this.UserStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ValidFrom {
            get {
                return this.ValidFromField;
            }
            set {
                this.ValidFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ValidTo {
            get {
                return this.ValidToField;
            }
            set {
                this.ValidToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.CertificateValidator.Client.ValidityDataContract Validity {
            get {
                return this.ValidityField;
            }
            set {
                this.ValidityField = value;
            }
        }
    }
}
