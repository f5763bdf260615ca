// Stand-in for the product's own code: the request message GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// Leaves QueryParameters null, so the caller sets the request's members itself.
        /// </summary>
        public GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>
        /// Hands the caller only to the base type; QueryParameters stays null until it is assigned.
        /// </summary>
        public GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Sent in the message body with the buyer dossier identifier; the answer comes back as
        /// HasFinished in the response's QueryResult.
        /// </summary>
        [MessageBodyMember]
        public GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierQueryParametersDataContract QueryParameters { get; set; }
    }
}
