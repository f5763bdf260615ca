// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeUserApprovalUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A user's approval of a contract to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeUserApprovalUpdateDataContract : ContractNoticeUserApprovalDataContract
    {
    }
}
