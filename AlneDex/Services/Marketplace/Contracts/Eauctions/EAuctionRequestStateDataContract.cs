// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.Runtime.Serialization;

    /// <summary>The states of an e-auction request (the values the screens name).</summary>
    [DataContract]
    public enum EAuctionRequestStateDataContract
    {
        [EnumMember]
        Untreated,
        [EnumMember]
        Processing,
        [EnumMember]
        Failed
    }
}
