// Stand-in for the product's own code: the response message of the Community users service's InitMembershipAdministrativeUserDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>The model of the administrative user display: the membership, its user and company, the portals and marketplaces,
    /// the administrative modes and the companies it administers.</summary>
    [MessageContract]
    public class InitMembershipAdministrativeUserDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool? IsAdministrator { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeModesDataContract> AdministrativeModes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> Portals { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationDataContract> Marketplaces { get; set; }

        [MessageBodyMember]
        public MembershipDataContract Membership { get; set; }

        [MessageBodyMember]
        public UserDataContract User { get; set; }

        [MessageBodyMember]
        public CompanyDataContract Company { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> MembershipCompanies { get; set; }
    }
}
