// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionExistsByBuyerDossierUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>Whether the buyer dossier has an e-auction.</summary>
    [Serializable]
    [DataContract]
    public class GetEAuctionExistsByBuyerDossierUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public bool HasEAuction { get; set; }
    }
}
