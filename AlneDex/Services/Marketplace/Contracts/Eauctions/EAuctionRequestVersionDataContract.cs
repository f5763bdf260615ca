// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestVersionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.Runtime.Serialization;

    /// <summary>The e auction request version data contract values.</summary>
    [DataContract]
    public enum EAuctionRequestVersionDataContract
    {
        [EnumMember]
        Byequalproposal,
        [EnumMember]
        Byitem,
        [EnumMember]
        Bylot,
        [EnumMember]
        SingleLot,
        [EnumMember]
        WithLots
    }
}
