// Stand-in for the product's own contracts (no part ships them): a supplier's sales contracts of an opportunity dossier (none: the empty list).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SalesContractByOpportunityDossierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SalesContractByOpportunityDossierQueryResultSetDataContract> QueryResult { get; set; }
    }
}
