// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.OpeningDetailDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The opening detail on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OpeningDetailDataContract
    {
    }
}
