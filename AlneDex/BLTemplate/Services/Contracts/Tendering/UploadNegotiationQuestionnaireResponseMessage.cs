// Stand-in for the product's own contracts (no part ships it): the response message of the UploadNegotiationQuestionnaire operation, which the Tendering client names.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>The response of the UploadNegotiationQuestionnaire operation: the reply's new versions and total, and the documents it updated.</summary>
    [MessageContract]
    public class UploadNegotiationQuestionnaireResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember(Order = 0)]
        public bool Success { get; set; }

        [MessageBodyMember(Order = 1)]
        public CustomListDataContract<string> ErrorMessages { get; set; }

        [MessageBodyMember(Order = 2)]
        public int NegotiationReplyDataVersionNumber { get; set; }

        [MessageBodyMember(Order = 3)]
        public decimal? NegotiationReplyTotalValue { get; set; }

        [MessageBodyMember(Order = 4)]
        public int NegotiationReplyVersionNumber { get; set; }

        [MessageBodyMember(Order = 5)]
        public CustomListDataContract<ReplyEnvelopeItemDocDataContract> ReplyEnvelopeItemDocsUpdated { get; set; }
    }
}
