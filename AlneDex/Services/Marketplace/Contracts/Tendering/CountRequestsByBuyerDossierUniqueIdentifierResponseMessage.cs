// Stand-in for the product's own contracts (no part ships them): the answer with the count of a buyer dossier's requests still in edition, which the buyer work area reads before it offers a new request (part 024).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CountRequestsByBuyerDossierUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CountRequestsByBuyerDossierUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
