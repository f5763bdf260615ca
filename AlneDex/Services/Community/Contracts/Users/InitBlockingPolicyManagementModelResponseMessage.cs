// Stand-in for the product's own code: the response message of the Community users service's InitBlockingPolicyManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The model of the blocking policies management.</summary>
    [MessageContract]
    public class InitBlockingPolicyManagementModelResponseMessage : InitManagementModelResponseMessage<BlockingPolicySearchQueryResultSetDataContract, BlockingPolicySearchQueryParametersDataContract>
    {
        [MessageBodyMember]
        public string CompanyText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> CompanyAutoCompleteDatasource { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BaseStateDataContract> BaseStates { get; set; }
    }
}
