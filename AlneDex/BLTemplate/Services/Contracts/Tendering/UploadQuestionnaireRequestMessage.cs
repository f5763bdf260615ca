// Stand-in for the product's own contracts (no part ships it): the request message of the UploadQuestionnaire operation, which the Tendering client names.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    /// <summary>The request of the UploadQuestionnaire operation: locks the questionnaire of a reply, with the documents printed for it.</summary>
    [MessageContract]
    public class UploadQuestionnaireRequestMessage : RequestMessageDataContract
    {
        /// <summary>Used by serialization.</summary>
        protected UploadQuestionnaireRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public UploadQuestionnaireRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember(Order = 0)]
        public string BuyerPPI { get; set; }

        [MessageBodyMember(Order = 1)]
        public CustomListDataContract<KeyValuePairDataContract> DocumentsKVP { get; set; }

        [MessageBodyMember(Order = 2)]
        public CustomListDataContract<DocumentDataContract> PDFDocuments { get; set; }

        [MessageBodyMember(Order = 3)]
        public long? ReplyId { get; set; }

        [MessageBodyMember(Order = 4)]
        public string RequestIdentifier { get; set; }
    }
}
