// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierWorkspaceSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the opportunity dossier workspace search operation.</summary>
    [MessageContract]
    public class OpportunityDossierWorkspaceSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<OpportunityDossierWorkspaceSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
