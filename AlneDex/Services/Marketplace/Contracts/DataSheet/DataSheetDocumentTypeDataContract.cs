// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.Runtime.Serialization;

    /// <summary>The data sheet document type data contract values.</summary>
    [DataContract]
    public enum DataSheetDocumentTypeDataContract
    {
        /// <summary>
        /// With no explicit values, the members are numbered from 0 in declaration order, so an
        /// unset field, default(DataSheetDocumentTypeDataContract), is ADMINISTRATIVE_DOC (0), not
        /// Undefined.
        /// </summary>
        [EnumMember]
        ADMINISTRATIVE_DOC,
        [EnumMember]
        AcceptanceDocument,
        [EnumMember]
        Amendment,
        [EnumMember]
        AmendmentQuestionnaire,
        [EnumMember]
        AmendmentRequest,
        [EnumMember]
        BudgetMatrixTemplate,
        [EnumMember]
        BusinessItemLineByOwnerSupplierDecisionDocument,
        [EnumMember]
        DataSheet,
        [EnumMember]
        DataSheetDocumentAmendmentFlatTree,
        [EnumMember]
        DataSheetDocumentAuctionConfiguration,
        [EnumMember]
        DataSheetDocumentWithUnlimitedItems,
        [EnumMember]
        DataSheetView,
        /// <summary>
        /// Main is 12. Inserting a member above it shifts this number and every later one, which
        /// changes any value stored or cast as an int.
        /// </summary>
        [EnumMember]
        Main,
        [EnumMember]
        Original,
        /// <summary>
        /// An EnumMember without a Value is sent as the member name exactly as written, so renaming
        /// any member changes the wire form.
        /// </summary>
        [EnumMember]
        POINTS_PLAN_REPLY,
        [EnumMember]
        PlainSheet,
        [EnumMember]
        Procedure,
        [EnumMember]
        Questionnaire,
        [EnumMember]
        QuestionnaireDocument,
        [EnumMember]
        QuestionnaireResponseDataSheetSummary,
        [EnumMember]
        ReplyAnalysis,
        [EnumMember]
        Request,
        [EnumMember]
        RequestAmendment,
        [EnumMember]
        RequestForQuotation,
        [EnumMember]
        TenderReply,
        /// <summary>
        /// Undefined is the last of 26 members, with the value 25. A received name that matches no
        /// member makes the data contract serializer reject the message.
        /// </summary>
        [EnumMember]
        Undefined
    }
}
