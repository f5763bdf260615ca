// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.LotContentTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The lot content type data contract values.</summary>
    [DataContract]
    public enum LotContentTypeDataContract
    {
        [EnumMember]
        Product,
        [EnumMember]
        RESUME
    }
}
