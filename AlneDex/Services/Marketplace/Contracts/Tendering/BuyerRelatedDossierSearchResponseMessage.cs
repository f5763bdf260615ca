// Stand-in for the product's own contracts (no part ships them): the buyer dossiers found by the related dossier search (none: no
// dossier found).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BuyerRelatedDossierSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<BuyerRelatedDossierSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
