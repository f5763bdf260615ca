// Stand-in for the product's own code: the response message of the Community users service's InitPasswordPolicyDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>The model of the password policy display: the policy, its portals, marketplaces and companies, and the units its periods can have.</summary>
    [MessageContract]
    public class InitPasswordPolicyDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> Portals { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationDataContract> Marketplaces { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyObjectReferenceUpdateDataContract> CurrentCompanies { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> CompanyIds { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ValidationPeriodDataContract> PasswordValidationPeriodTypes { get; set; }

        [MessageBodyMember]
        public PasswordPolicyDataContract CurrentPasswordPolicy { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<RecoveryTimeBlockedTypeDataContract> RecoveryTimeBlockedType { get; set; }
    }
}
