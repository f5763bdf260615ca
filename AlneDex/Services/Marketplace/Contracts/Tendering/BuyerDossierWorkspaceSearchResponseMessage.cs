// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierWorkspaceSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the buyer dossier workspace search operation.</summary>
    [MessageContract]
    public class BuyerDossierWorkspaceSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<BuyerDossierWorkspaceSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
