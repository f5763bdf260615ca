// Stand-in for the product's own contracts (no part ships it): the request message of the UploadNegotiationQuestionnaire operation, which the Tendering client names.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the UploadNegotiationQuestionnaire operation: locks the questionnaire of a negotiation reply.</summary>
    [MessageContract]
    public class UploadNegotiationQuestionnaireRequestMessage : RequestMessageDataContract
    {
        /// <summary>Used by serialization.</summary>
        protected UploadNegotiationQuestionnaireRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public UploadNegotiationQuestionnaireRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember(Order = 0)]
        public long? NegotiationReplyId { get; set; }

        [MessageBodyMember(Order = 1)]
        public bool HasPriceListQuestionInNegotiation { get; set; }
    }
}
