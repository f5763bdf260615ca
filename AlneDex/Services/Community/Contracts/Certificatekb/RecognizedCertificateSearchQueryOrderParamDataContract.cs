// Stand-in for the product's own code: the enumeration RecognizedCertificateSearchQueryOrderParamDataContract of the Community Certificatekb service, which no part ships (the values of part 012's copy of the same contract, then those the management screens name besides).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Sort orders for the recognized certificate search. Members carry [EnumMember] with no Value,
    /// so the serializer sends each by its name, not its number. Renaming a member breaks the other
    /// side, while the explicit numbers matter only where code casts to or from int.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public enum RecognizedCertificateSearchQueryOrderParamDataContract
    {
        /// <summary>
        /// ReferenceASC is 0, so an order field of this type that is never assigned means
        /// ReferenceASC.
        /// </summary>
        [EnumMember]
        ReferenceASC = 0,
        [EnumMember]
        ReferenceDESC = 1,
        [EnumMember]
        NameASC = 2,
        [EnumMember]
        NameDESC = 3,
        [EnumMember]
        Name_CZ_ASC = 4,
        [EnumMember]
        Name_CZ_DESC = 5,
        [EnumMember]
        CreateDateASC = 6,
        [EnumMember]
        CreateDateDESC = 7,
        [EnumMember]
        VersionDateASC = 8,
        [EnumMember]
        VersionDateDESC = 9,
        [EnumMember]
        CertificateTypeASC = 10,
        [EnumMember]
        CertificateTypeDESC = 11,
        [EnumMember]
        ActivationStateASC = 12,
        [EnumMember]
        ActivationStateDESC = 13,
        /// <summary>
        /// From 14 on, a second set names the same columns with Ascending and Descending. These are
        /// distinct values, so ReferenceASC and ReferenceAscending are not equal.
        /// </summary>
        [EnumMember]
        ReferenceAscending = 14,
        [EnumMember]
        ReferenceDescending = 15,
        [EnumMember]
        NameAscending = 16,
        [EnumMember]
        NameDescending = 17,
        [EnumMember]
        CertificateTypeAscending = 18,
        [EnumMember]
        CertificateTypeDescending = 19,
        [EnumMember]
        CreateDateAscending = 20,
        [EnumMember]
        CreateDateDescending = 21,
        [EnumMember]
        ActivationStateAscending = 22,
        [EnumMember]
        ActivationStateDescending = 23,
        [EnumMember]
        Modified = 24,
        [EnumMember]
        Recognized = 25,
        [EnumMember]
        LastModified = 26,
        [EnumMember]
        IdDesc = 27,
        [EnumMember]
        SearchIndexMetaLastChangeDateDesc = 28,
    }
}
