// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestMinimumBidTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.Runtime.Serialization;

    /// <summary>The e auction request minimum bid type data contract values.</summary>
    [DataContract]
    public enum EAuctionRequestMinimumBidTypeDataContract
    {
        [EnumMember]
        ValuePerProcent,
        [EnumMember]
        ValuePerValue
    }
}
