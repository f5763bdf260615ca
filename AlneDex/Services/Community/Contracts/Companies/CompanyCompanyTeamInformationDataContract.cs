// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.CompanyCompanyTeamInformationDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A company's teams settings (its code and whether it manages teams, on the web and the app), on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanyCompanyTeamInformationDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public bool? TeamsManagementSettingsTeams { get; set; }

        [DataMember]
        public bool? TeamsManagementSettingsTeamsForAPP { get; set; }
    }
}
