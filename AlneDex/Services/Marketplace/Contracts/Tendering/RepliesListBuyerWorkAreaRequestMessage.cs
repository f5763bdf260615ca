// Stand-in for the product's own code: the request message RepliesListBuyerWorkAreaRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RepliesListBuyerWorkAreaRequestMessage : RequestMessageDataContract
    {
        public RepliesListBuyerWorkAreaRequestMessage()
        {
        }

        /// <summary>The replies of a buyer dossier's request as its work area lists them, asked with the caller's context.</summary>
        public RepliesListBuyerWorkAreaRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The dossier, the request and the procedure profile instance.
        [MessageBodyMember]
        public RepliesListBuyerWorkAreaQueryParametersDataContract QueryParameters { get; set; }
    }
}
