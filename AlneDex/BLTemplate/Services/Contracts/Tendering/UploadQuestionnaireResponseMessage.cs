// Stand-in for the product's own contracts (no part ships it): the response message of the UploadQuestionnaire operation, which the Tendering client names.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>The response of the UploadQuestionnaire operation: the reply's new versions and total, the documents and lot values it updated.</summary>
    [MessageContract]
    public class UploadQuestionnaireResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember(Order = 0)]
        public bool Success { get; set; }

        [MessageBodyMember(Order = 1)]
        public CustomListDataContract<string> ErrorMessages { get; set; }

        [MessageBodyMember(Order = 2)]
        public int ReplyDataVersioNumber { get; set; }

        [MessageBodyMember(Order = 3)]
        public decimal? ReplyTotalValue { get; set; }

        [MessageBodyMember(Order = 4)]
        public int ReplyVersionNumber { get; set; }

        [MessageBodyMember(Order = 5)]
        public CustomListDataContract<ReplyEnvelopeItemDocDataContract> ReplyEnvelopeItemDocsUpdated { get; set; }

        [MessageBodyMember(Order = 6)]
        public CustomListDataContract<DecimalValuePairDataContract> UpdatedLotsDVP { get; set; }
    }
}
