// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>Whether the buyer dossier's e-auctions have finished (part 024's award edit).</summary>
    [Serializable]
    [DataContract]
    public class GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public bool HasFinished { get; set; }
    }
}
