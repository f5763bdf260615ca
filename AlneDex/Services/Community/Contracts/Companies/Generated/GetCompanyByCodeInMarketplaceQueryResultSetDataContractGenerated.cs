// Stand-in for the product's own code: the generated base of the data contract GetCompanyByCodeInMarketplaceQueryResultSetDataContract of the Community companies service, which no
// part ships (the members the models adapter names, read and set through this base).
namespace AlneDex.Services.Community.Contracts.Companies.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This type holds every member of GetCompanyByCodeInMarketplaceQueryResultSetDataContract,
    /// which derives from it and adds nothing. Under data contract inheritance the
    /// EntityDataContract members are written first, then these, sorted alphabetically rather than
    /// in declared order because no Order is set.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated : EntityDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string LegalName { get; set; }

        [DataMember]
        public string CommercialName { get; set; }

        /// <summary>
        /// IsActive, FenlalioTrust and both TeamsLimitedUsersAccess flags are plain bool, so a
        /// missing element reads as false. IsGroup and the TeamsManagementSettings flags are
        /// nullable and read as null instead.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool? IsGroup { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public string LogoImageName { get; set; }

        /// <summary>
        /// The origin, tender and division tender countries each travel as three separate strings:
        /// Code, Version and Norm. Nothing in the type keeps the three values of a country
        /// consistent with each other.
        /// </summary>
        [DataMember]
        public string CountryOriginCode { get; set; }

        [DataMember]
        public string CountryOriginVersion { get; set; }

        [DataMember]
        public string CountryOriginNorm { get; set; }

        [DataMember]
        public string CountryTenderCode { get; set; }

        [DataMember]
        public string CountryTenderVersion { get; set; }

        [DataMember]
        public string CountryTenderNorm { get; set; }

        [DataMember]
        public string CountryDivisionTenderCode { get; set; }

        [DataMember]
        public string CountryDivisionTenderVersion { get; set; }

        [DataMember]
        public string CountryDivisionTenderNorm { get; set; }

        [DataMember]
        public bool FenlalioTrust { get; set; }

        /// <summary>
        /// LogicalId and ExternalId are plain strings, and the contract imposes no format on
        /// either.
        /// </summary>
        [DataMember]
        public string LogicalId { get; set; }

        [DataMember]
        public string ExternalId { get; set; }

        [DataMember]
        public bool? TeamsManagementSettingsTeams { get; set; }

        [DataMember]
        public bool? TeamsManagementSettingsTeamsForAPP { get; set; }

        [DataMember]
        public bool TeamsLimitedUsersAccess { get; set; }

        [DataMember]
        public bool TeamsLimitedUsersAccessForAPP { get; set; }

        [DataMember]
        public string IdentifierTypeCode { get; set; }
    }
}
