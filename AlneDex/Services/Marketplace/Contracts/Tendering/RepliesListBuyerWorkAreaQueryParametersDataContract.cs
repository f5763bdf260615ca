// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RepliesListBuyerWorkAreaQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The parameters of the query of a request's replies as the buyer's work area lists them: the buyer dossier's, the request's and the procedure profile instance's unique identifiers.</summary>
    [Serializable]
    [DataContract]
    public class RepliesListBuyerWorkAreaQueryParametersDataContract
    {
        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public string PPIUniqueIdentifier { get; set; }
    }
}
