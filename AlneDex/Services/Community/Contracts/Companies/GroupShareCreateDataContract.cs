// Stand-in for the product's own code: the data contract GroupShareCreateDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GroupShareCreateDataContract : EntityDataContract
    {
        [DataMember]
        public CompanyGroupMemberApprovalInfoCUDListDataContract ApprovalInfoHistory { get; set; }

        [DataMember]
        public GroupShareApprovalStatesDataContract? ApprovalState { get; set; }

        [DataMember]
        public long? CompanyGroupCompaniesId { get; set; }

        [DataMember]
        public long CompanyGroupId { get; set; }

        [DataMember]
        public decimal GroupQuota { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public bool IsLeader { get; set; }
    }
}
