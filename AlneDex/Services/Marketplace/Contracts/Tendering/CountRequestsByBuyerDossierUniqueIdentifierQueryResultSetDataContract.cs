// Stand-in for the product's own contracts (no part ships them): what the query of the count of a buyer dossier's requests still in edition, which the buyer work area reads before it offers a new request (part 024) finds.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public class CountRequestsByBuyerDossierUniqueIdentifierQueryResultSetDataContract
    {
        // The requests of the dossier still in edition.
        [DataMember]
        public int? RequestsInEditionCount { get; set; }
    }
}
