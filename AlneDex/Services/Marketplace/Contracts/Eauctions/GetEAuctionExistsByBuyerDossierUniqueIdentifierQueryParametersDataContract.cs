// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionExistsByBuyerDossierUniqueIdentifierQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier asked about.</summary>
    [Serializable]
    [DataContract]
    public class GetEAuctionExistsByBuyerDossierUniqueIdentifierQueryParametersDataContract
    {
        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }
    }
}
