// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationCreateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A contract detail modification to create, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractDetailModificationCreateDataContract : ContractDetailModificationDataContract
    {
    }
}
