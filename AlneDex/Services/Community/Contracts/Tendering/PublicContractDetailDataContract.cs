// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.PublicContractDetailDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;

    /// <summary>The public contract detail on the wire: the contract awarded by a request.</summary>
    [Serializable]
    [DataContract]
    public class PublicContractDetailDataContract : PublicContractDetailDataContractGenerated
    {
    }
}
