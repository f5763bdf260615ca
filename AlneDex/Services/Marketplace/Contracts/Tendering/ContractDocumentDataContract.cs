// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract document on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractDocumentDataContract
    {
    }
}
