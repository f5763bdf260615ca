// Stand-in for the product's own code: the values CompanyRegistryKnownFieldDataContract, which no part ships (the values the callers name).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Each value carries [EnumMember] with no Value set, so it is serialized by its member name.
    /// Renaming a member changes what goes on the wire, while reordering members changes only the
    /// underlying numbers seen in code.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public enum CompanyRegistryKnownFieldDataContract
    {
        [EnumMember]
        CompanyName,

        [EnumMember]
        EmblazonCode,

        [EnumMember]
        Address,

        [EnumMember]
        City,

        [EnumMember]
        Country,

        [EnumMember]
        ShortName,

        [EnumMember]
        FullName,

        [EnumMember]
        Phone,

        [EnumMember]
        Email,

        [EnumMember]
        LegalPerson,
        /// <summary>
        /// The upper-case members from here on are separate values from the mixed-case ones above,
        /// even where the letters match, such as Country and COUNTRY, because both C# names and
        /// serialized names are case-sensitive.
        /// </summary>
        [EnumMember]
        NAME,

        [EnumMember]
        VATNUMBER,

        [EnumMember]
        COUNTRYCODE,

        [EnumMember]
        ADMINSTATUS,

        [EnumMember]
        ADMSTADATE,

        [EnumMember]
        OFFICIALCMPNAME,

        [EnumMember]
        OFFICIALCMPADDRESS,

        [EnumMember]
        OFFICIALCMPCITY,

        [EnumMember]
        OFFICIALCMPPOSTALCODE,

        [EnumMember]
        CLASSIFICATION,

        [EnumMember]
        BASICCOMPANYINFORMATIONNOTAVOID,

        [EnumMember]
        HIGHERORGANISATIONNOTAVOID,

        [EnumMember]
        CURRENCYCODE,

        [EnumMember]
        LANGUAGECODE,
        [EnumMember]
        NIF,

        [EnumMember]
        CompanyShortName,

        [EnumMember]
        CAE,

        [EnumMember]
        COUNTRYOFORIGIN,

        [EnumMember]
        SITECOUNTRY,

        [EnumMember]
        COUNTRY,

        [EnumMember]
        SITEADMINISTRATIVEDIVISION,

        [EnumMember]
        ADMINISTRATIVEDIVISION,

        [EnumMember]
        SITECITY,

        [EnumMember]
        CITY,

        /// <summary>
        /// countryOfOrigin and COUNTRYOFORIGIN are likewise two distinct values, and a parse that
        /// ignores case would not tell them apart.
        /// </summary>
        [EnumMember]
        countryOfOrigin,

        [EnumMember]
        ipiOrganizationTypeCode
    }
}
