// Stand-in for the product's own code: the data contract TSAProviderUpdateDataContract of the Community Tsaproxy service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Holds the fields for changing an existing TSA provider. It matches
    /// TSAProviderCreateDataContract member for member and in every type, so adding a field to only
    /// one of them lets the two requests drift apart.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TSAProviderUpdateDataContract : EntityDataContract
    {
        /// <summary>
        /// ActivationState is nullable, so an update can carry null here. Copying the non-nullable
        /// state of a loaded TSAProviderDataContract into this member always yields a value.
        /// </summary>
        [DataMember]
        public BaseStateDataContract? ActivationState { get; set; }

        [DataMember]
        public string BackupProviderName1 { get; set; }

        [DataMember]
        public string BackupProviderName2 { get; set; }

        [DataMember]
        public string CertAlias { get; set; }

        [DataMember]
        public string CertFilePath { get; set; }

        /// <summary>
        /// The certificate bytes are serialized as base64 text. A null array is written as nil and
        /// an empty array as an empty element, so the two stay distinct.
        /// </summary>
        [DataMember]
        public byte[] CertObject { get; set; }

        [DataMember]
        public string CertPassword { get; set; }

        [DataMember]
        public bool? ConcatenateCompanyData { get; set; }

        [DataMember]
        public bool? HasCertAuthentication { get; set; }

        [DataMember]
        public bool? HasUserAuthentication { get; set; }

        /// <summary>
        /// Id is a plain long even in the update contract, so an absent element leaves it at 0.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string InternalCertFilePath { get; set; }

        [DataMember]
        public string KeyCertAlias { get; set; }

        [DataMember]
        public int? NumberOfTries { get; set; }

        [DataMember]
        public string ProviderContactEmail { get; set; }

        [DataMember]
        public string ProviderContactFaxNumber { get; set; }

        [DataMember]
        public string ProviderContactPerson { get; set; }

        [DataMember]
        public string ProviderContactPhoneNumber { get; set; }

        [DataMember]
        public string ProviderCountryCode { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string ServerURL { get; set; }

        /// <summary>
        /// TimeStampMode is nullable like the flags and ActivationState. A value copied from
        /// TSAProviderDataContract converts implicitly, but copying the other way needs .Value or a
        /// fallback for null.
        /// </summary>
        [DataMember]
        public TimeStampModesDataContract? TimeStampMode { get; set; }

        [DataMember]
        public string TimestampRequestPolicy { get; set; }

        [DataMember]
        public bool? UseBackupProviders { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string UserPassword { get; set; }
    }
}
