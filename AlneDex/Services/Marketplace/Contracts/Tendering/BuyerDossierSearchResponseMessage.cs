// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the buyer dossier search operation.</summary>
    [MessageContract]
    public class BuyerDossierSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of dossiers found.</summary>
        [MessageBodyMember]
        public CustomListDataContract<BuyerDossierSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
