// Stand-in for the product's own code: a blocking policy to create, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class BlockingPolicyCreateDataContract : EntityDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int BlockingPeriod { get; set; }

        [DataMember]
        public BlockingPeriodDataContract BlockingPeriodType { get; set; }

        [DataMember]
        public CustomListDataContract<long> CompaniesIds { get; set; }

        [DataMember]
        public string EmailToUnblockUser { get; set; }

        [DataMember]
        public DateTime? ActivationDate { get; set; }

        [DataMember]
        public DateTime? DeactivationDate { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public BaseStateDataContract ActivationState { get; set; }

        [DataMember]
        public string Code { get; set; }
    }
}
