// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The sales contract on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SalesContractDataContract
    {
    }
}
