// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier asked about (part 024's award edit).</summary>
    [Serializable]
    [DataContract]
    public class GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierQueryParametersDataContract
    {
        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }
    }
}
