// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract notice document on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeDocumentDataContract
    {
    }
}
