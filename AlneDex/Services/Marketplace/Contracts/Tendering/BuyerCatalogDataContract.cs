// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer catalog on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerCatalogDataContract
    {
        [DataMember]
        public long? Id { get; set; }
    }
}
