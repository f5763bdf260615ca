// Stand-in for the product's own code: the data contract RecognizedCertificateCreateDataContract of the Community Certificatekb service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// One recognized certificate to create: the type RecognizedCertificateCUDListDataContract
    /// takes as its create element. No DataMember here sets Name or Order. Each element is
    /// therefore named after its property and written after the EntityDataContract members in
    /// ordinal alphabetical order. For example, CRLAddress goes before CertificateIssuers because
    /// 'R' sorts before 'e'. Renaming a property changes the wire name the other side expects.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public class RecognizedCertificateCreateDataContract : EntityDataContract
    {
        /// <summary>
        /// BaseStateDataContract? here and CertificateTypeDataContract? below are nullable value
        /// types, so an unset activation state goes out as an explicit null, not as the type's
        /// default value.
        /// </summary>
        [DataMember]
        public BaseStateDataContract? ActivationState { get; set; }

        /// <summary>
        /// Each bool? flag has three states; null means not given and is sent as null, which is not
        /// the same as false.
        /// </summary>
        [DataMember]
        public bool? AllowOther { get; set; }

        [DataMember]
        public bool? AuthenticateUser { get; set; }

        [DataMember]
        public string CRLAddress { get; set; }

        [DataMember]
        public bool? CRLSigning { get; set; }

        /// <summary>
        /// CertificateIssuers, CertificateValidationRules and Drivers are themselves
        /// create-and-update lists, so child rows for the new certificate travel inside this
        /// contract in the same call.
        /// </summary>
        [DataMember]
        public RecognizedCertificateIssuersCUDListDataContract CertificateIssuers { get; set; }

        [DataMember]
        public bool? CertificateSigning { get; set; }

        [DataMember]
        public CertificateTypeDataContract? CertificateType { get; set; }

        [DataMember]
        public CertificateValidationRulesCUDListDataContract CertificateValidationRules { get; set; }

        [DataMember]
        public bool? ClientAuthentication { get; set; }

        [DataMember]
        public bool? CodeSigning { get; set; }

        [DataMember]
        public bool? DataEncryption { get; set; }

        [DataMember]
        public bool? DigitalSignature { get; set; }

        [DataMember]
        public bool? DocumentSigning { get; set; }

        [DataMember]
        public CertificateDriversCUDListDataContract Drivers { get; set; }

        /// <summary>
        /// Id is a plain long rather than long?, so when left unset it is sent as 0.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public bool? KeyAgreement { get; set; }

        [DataMember]
        public bool? KeyEncipherment { get; set; }

        [DataMember]
        public bool? LoginWithCertificateWithoutProperValidation { get; set; }

        [DataMember]
        public CustomListDataContract<long> MarketsIds { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? NonRepudiation { get; set; }

        [DataMember]
        public string OCSPLocation { get; set; }

        [DataMember]
        public bool? OffLineCRLSigning { get; set; }

        [DataMember]
        public string OtherValidationMessage { get; set; }

        [DataMember]
        public CustomListDataContract<long> PortalsIds { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public bool? RegisterCompany { get; set; }

        [DataMember]
        public bool? RegisterUser { get; set; }

        [DataMember]
        public bool? RequiresPassword { get; set; }

        [DataMember]
        public bool? SecureEmail { get; set; }

        [DataMember]
        public bool? ServerAuthentication { get; set; }

        [DataMember]
        public bool? SignDocuments { get; set; }

        [DataMember]
        public bool? SignDocumentsWithRepresentation { get; set; }

        /// <summary>
        /// ValidFrom and ValidTo are independent and optional; this contract does not check that
        /// one comes before the other.
        /// </summary>
        [DataMember]
        public DateTime? ValidFrom { get; set; }

        [DataMember]
        public DateTime? ValidTo { get; set; }

        [DataMember]
        public bool? ValidateEntireChain { get; set; }
    }
}
