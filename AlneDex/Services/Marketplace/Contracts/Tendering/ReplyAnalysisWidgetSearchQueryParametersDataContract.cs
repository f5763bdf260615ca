// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisWidgetSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The parameters of the reply analyses widget's search: the buyer dossier's and (optional) the request's unique identifiers.</summary>
    [Serializable]
    [DataContract]
    public class ReplyAnalysisWidgetSearchQueryParametersDataContract
    {
        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }
    }
}
