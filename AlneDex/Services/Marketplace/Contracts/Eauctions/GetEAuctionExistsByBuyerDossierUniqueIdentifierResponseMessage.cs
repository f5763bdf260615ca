// Stand-in for the product's own code: the response message GetEAuctionExistsByBuyerDossierUniqueIdentifierResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetEAuctionExistsByBuyerDossierUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetEAuctionExistsByBuyerDossierUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
