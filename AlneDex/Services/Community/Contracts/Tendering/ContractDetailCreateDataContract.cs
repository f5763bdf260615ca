// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractDetailCreateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A contract detail to create, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractDetailCreateDataContract : ContractDetailDataContract
    {
    }
}
