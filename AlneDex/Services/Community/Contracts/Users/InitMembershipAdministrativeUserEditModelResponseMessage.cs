// Stand-in for the product's own code: the response message of the Community users service's InitMembershipAdministrativeUserEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>The model of the administrative user edit: the membership, its user and company, the portals and marketplaces, the
    /// administrative modes, the companies it administers and a page of the companies accessed in administrative mode.</summary>
    [MessageContract]
    public class InitMembershipAdministrativeUserEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> Portals { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationDataContract> Marketplaces { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationDataContract> MarketplacesFilteredByPortals { get; set; }

        [MessageBodyMember]
        public MembershipDataContract Membership { get; set; }

        [MessageBodyMember]
        public UserDataContract User { get; set; }

        [MessageBodyMember]
        public CompanyDataContract Company { get; set; }

        [MessageBodyMember]
        public bool? IsAdministrator { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeModesDataContract> AdministrativeModes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> MembershipCompanies { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> SelectedCompanies { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract> Companies { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedItems { get; set; }

        [MessageBodyMember]
        public int? StartIndex { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }

        [MessageBodyMember]
        public int? PageNumber { get; set; }
    }
}
