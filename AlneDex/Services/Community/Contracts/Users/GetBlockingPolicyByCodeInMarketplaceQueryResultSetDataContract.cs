// Stand-in for the product's own code: the data contract GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract of the Community users service, which no part ships (a blocking policy found by its code: the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string EmailToUnblockUser { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
