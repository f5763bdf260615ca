// Stand-in for the product's own code: the request message GetEAuctionExistsByBuyerDossierUniqueIdentifierRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetEAuctionExistsByBuyerDossierUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// Leaves QueryParameters null, so the caller sets the request's members itself.
        /// </summary>
        public GetEAuctionExistsByBuyerDossierUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>
        /// Hands the caller only to the base type; QueryParameters stays null until it is assigned.
        /// </summary>
        public GetEAuctionExistsByBuyerDossierUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Sent in the message body and holds the identifier of the buyer dossier asked about.
        /// </summary>
        [MessageBodyMember]
        public GetEAuctionExistsByBuyerDossierUniqueIdentifierQueryParametersDataContract QueryParameters { get; set; }
    }
}
