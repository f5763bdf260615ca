// Stand-in for the product's own code: the request message ReplyAnalysisWidgetSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ReplyAnalysisWidgetSearchRequestMessage : RequestMessageDataContract
    {
        public ReplyAnalysisWidgetSearchRequestMessage()
        {
        }

        /// <summary>The reply analyses of a buyer dossier (or of one of its requests), asked with the caller's context.</summary>
        public ReplyAnalysisWidgetSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The dossier and, when one is chosen, the request.
        [MessageBodyMember]
        public ReplyAnalysisWidgetSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
