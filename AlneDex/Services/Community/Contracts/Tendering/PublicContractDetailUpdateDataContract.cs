// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.PublicContractDetailUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;

    /// <summary>The public contract detail to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PublicContractDetailUpdateDataContract : PublicContractDetailUpdateDataContractGenerated
    {
    }
}
