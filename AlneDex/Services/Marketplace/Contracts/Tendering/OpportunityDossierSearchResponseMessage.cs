// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the opportunity dossier search operation.</summary>
    [MessageContract]
    public class OpportunityDossierSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of opportunity dossiers found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<OpportunityDossierSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
