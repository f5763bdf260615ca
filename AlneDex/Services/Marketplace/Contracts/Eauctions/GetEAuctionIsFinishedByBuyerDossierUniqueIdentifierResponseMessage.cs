// Stand-in for the product's own code: the response message GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
