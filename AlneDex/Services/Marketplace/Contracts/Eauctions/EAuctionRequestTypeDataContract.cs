// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.Runtime.Serialization;

    /// <summary>The e auction request type data contract values.</summary>
    [DataContract]
    public enum EAuctionRequestTypeDataContract
    {

    }
}
