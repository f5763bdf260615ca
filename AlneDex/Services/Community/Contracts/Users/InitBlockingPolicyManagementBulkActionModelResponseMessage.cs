// Stand-in for the product's own code: the response message of the Community users service's InitBlockingPolicyManagementBulkActionModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The model of the blocking policies management bulk action.</summary>
    [MessageContract]
    public class InitBlockingPolicyManagementBulkActionModelResponseMessage : InitManagementModelResponseMessage<BlockingPolicySearchQueryResultSetDataContract, BlockingPolicySearchQueryParametersDataContract>
    {
        [MessageBodyMember]
        public CustomListDataContract<long> BlockingPolicysSelected { get; set; }

        [MessageBodyMember]
        public string CompanyText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> CompanyAutoCompleteDatasource { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BaseStateDataContract> BaseStates { get; set; }
    }
}
