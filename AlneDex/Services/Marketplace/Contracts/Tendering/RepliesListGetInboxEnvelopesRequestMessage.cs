// Stand-in for the product's own code: the request message RepliesListGetInboxEnvelopesRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RepliesListGetInboxEnvelopesRequestMessage : RequestMessageDataContract
    {
        public RepliesListGetInboxEnvelopesRequestMessage()
        {
        }

        /// <summary>The replies (inbox envelopes) of a buyer dossier's request, asked with the caller's context.</summary>
        public RepliesListGetInboxEnvelopesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The dossier, the request and the procedure profile instance.
        [MessageBodyMember]
        public RepliesListGetInboxEnvelopesQueryParametersDataContract QueryParameters { get; set; }
    }
}
