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

        /// <summary>The questionnaire's divisions printed for the lock, each with the archive file of its PDF.</summary>
        [MessageBodyMember(Order = 2)]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> DocumentsKVP { get; set; }

        /// <summary>The PDF documents printed for the lock.</summary>
        [MessageBodyMember(Order = 3)]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> PDFDocuments { get; set; }
    }
}
