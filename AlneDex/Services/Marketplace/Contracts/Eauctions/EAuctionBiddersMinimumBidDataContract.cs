// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionBiddersMinimumBidDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The e auction bidders minimum bid on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EAuctionBiddersMinimumBidDataContract
    {
    }
}
