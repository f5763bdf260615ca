// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeUserApprovalDataContract (the fields of its model, which the contract detail view's transforms copy).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The user's approval of a contract on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ContractNoticeUserApprovalCreateDataContract))]
    [KnownType(typeof(ContractNoticeUserApprovalUpdateDataContract))]
    public class ContractNoticeUserApprovalDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public bool? IsFieldsetVisible { get; set; }

        [DataMember]
        public string ProcurementContractUniqueIdentifier { get; set; }

        [DataMember]
        public string BuyerUserCode { get; set; }

        [DataMember]
        public string BuyerUserName { get; set; }

        [DataMember]
        public System.DateTime? BuyerApprovalDate { get; set; }

        [DataMember]
        public string SupplierUserCode { get; set; }

        [DataMember]
        public string SupplierUserName { get; set; }

        [DataMember]
        public System.DateTime? SupplierApprovalDate { get; set; }
    }
}
