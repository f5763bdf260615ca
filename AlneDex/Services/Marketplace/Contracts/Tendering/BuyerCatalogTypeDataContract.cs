// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The buyer catalog type data contract values.</summary>
    [DataContract]
    public enum BuyerCatalogTypeDataContract
    {
        [EnumMember]
        Catalog,
        [EnumMember]
        DORMERO,
        [EnumMember]
        Online,
        [EnumMember]
        PrivatelyManaged,
        [EnumMember]
        STANDARD
    }
}
