// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract notice type on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeTypeDataContract
    {
    }
}
