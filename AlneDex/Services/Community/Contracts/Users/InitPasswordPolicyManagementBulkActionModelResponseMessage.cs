// Stand-in for the product's own code: the response message of the Community users service's InitPasswordPolicyManagementBulkActionModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Administration;

    /// <summary>The model of the password policies management bulk action, with the portals and marketplace configurations it filters by.</summary>
    [MessageContract]
    public class InitPasswordPolicyManagementBulkActionModelResponseMessage : InitManagementModelResponseMessage<PasswordPolicySearchQueryResultSetDataContract, PasswordPolicySearchQueryParametersDataContract>
    {
        [MessageBodyMember]
        public CustomListDataContract<long> PasswordPolicysSelected { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> Portals { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationDataContract> MarketplaceConfigurations { get; set; }

        [MessageBodyMember]
        public string CompanyText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> CompanyAutoCompleteDatasource { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BaseStateDataContract> BaseStates { get; set; }
    }
}
