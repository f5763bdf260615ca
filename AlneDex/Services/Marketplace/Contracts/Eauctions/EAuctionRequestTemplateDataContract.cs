// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTemplateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The e auction request template on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EAuctionRequestTemplateDataContract
    {
    }
}
