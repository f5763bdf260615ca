// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.Runtime.Serialization;

    /// <summary>The auction state data contract values.</summary>
    [DataContract]
    public enum AuctionStateDataContract
    {

    }
}
