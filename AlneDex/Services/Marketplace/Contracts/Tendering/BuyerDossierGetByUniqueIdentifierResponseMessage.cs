// Stand-in for the product's own contracts (no part ships them): a buyer dossier by its unique identifier (none: no dossier).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BuyerDossierGetByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public BuyerDossierGetByUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
