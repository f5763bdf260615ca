// Stand-in for the part's own generated resources (not in the first commit): the texts of the WFLJobMessages resource file, which
// the business-line sentences (src/Helpers/BusinessLineSentences.TenderingMessages_RequestWithSameReferenceExists.cs) read as a
// sentence's code and default text. The resource files and their translations are not in the first commit, so no text is known:
// as the framework's translator stand-in shows a sentence with no translation by its code, each member answers its own resource
// name. No text is made up here.
namespace AlneDex.BLTemplate.Mvc.Resources
{
    /// <summary>
    /// All members are compile-time string constants built with nameof, so each value is exactly
    /// the identifier's simple name with no namespace or class prefix. Renaming a member therefore
    /// changes both how callers refer to it and the value they read.
    /// </summary>
    internal static class WFLJobMessages
    {
        /// <summary>
        /// Members come in pairs: a text member and a member with the same name plus the suffix
        /// _Code. For example, this one holds
        /// "AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription" and the next holds the
        /// same string followed by "_Code". A caller that needs both a sentence's code and its
        /// default text reads one of each.
        /// </summary>
        internal const string AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription = nameof(AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription);

        /// <summary>
        /// The _Code value is always the text member's value with "_Code" appended. A caller can
        /// get from one to the other by adding or removing that suffix only while the identifiers
        /// keep this pattern.
        /// </summary>
        internal const string AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription_Code = nameof(AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription_Code);

        internal const string AddOtherDocumentTypeDescriptionIsEmpty = nameof(AddOtherDocumentTypeDescriptionIsEmpty);

        internal const string AddOtherDocumentTypeDescriptionIsEmpty_Code = nameof(AddOtherDocumentTypeDescriptionIsEmpty_Code);

        /// <summary>
        /// AddOtherDocumentTypeEmptyDescription and AddOtherDocumentTypeDescriptionIsEmpty, above,
        /// are separate members with different values. A lookup keyed on one never finds the other.
        /// </summary>
        internal const string AddOtherDocumentTypeEmptyDescription = nameof(AddOtherDocumentTypeEmptyDescription);

        internal const string AddOtherDocumentTypeEmptyDescription_Code = nameof(AddOtherDocumentTypeEmptyDescription_Code);

        internal const string BuyerDossierWorkAreaCreateExternalProposal = nameof(BuyerDossierWorkAreaCreateExternalProposal);

        internal const string BuyerDossierWorkAreaCreateExternalProposal_Code = nameof(BuyerDossierWorkAreaCreateExternalProposal_Code);

        /// <summary>
        /// Members are ordered by ordinal string comparison, which puts uppercase before lowercase.
        /// The order has no effect on any value; it only makes a member easy to find when adding a
        /// pair.
        /// </summary>
        internal const string CancelRequest = nameof(CancelRequest);

        internal const string CancelRequest_Code = nameof(CancelRequest_Code);

        /// <summary>
        /// The four CannotApplyAmendment pairs are independent constants. Nothing here groups them,
        /// so each caller picks the exact pair it needs.
        /// </summary>
        internal const string CannotApplyAmendmentDatesReached = nameof(CannotApplyAmendmentDatesReached);

        internal const string CannotApplyAmendmentDatesReached_Code = nameof(CannotApplyAmendmentDatesReached_Code);

        internal const string CannotApplyAmendmentRequestDueDateForReceivingReplies = nameof(CannotApplyAmendmentRequestDueDateForReceivingReplies);

        internal const string CannotApplyAmendmentRequestDueDateForReceivingReplies_Code = nameof(CannotApplyAmendmentRequestDueDateForReceivingReplies_Code);

        internal const string CannotApplyAmendmentRequestInThisPhase = nameof(CannotApplyAmendmentRequestInThisPhase);

        internal const string CannotApplyAmendmentRequestInThisPhase_Code = nameof(CannotApplyAmendmentRequestInThisPhase_Code);

        internal const string CannotApplyAmendmentRequestSuspended = nameof(CannotApplyAmendmentRequestSuspended);

        internal const string CannotApplyAmendmentRequestSuspended_Code = nameof(CannotApplyAmendmentRequestSuspended_Code);

        internal const string CannotSubmitExternalProposal = nameof(CannotSubmitExternalProposal);

        internal const string CannotSubmitExternalProposal_Code = nameof(CannotSubmitExternalProposal_Code);

        internal const string CommentNotSaved = nameof(CommentNotSaved);

        internal const string CommentNotSaved_Code = nameof(CommentNotSaved_Code);

        internal const string CommentSaved = nameof(CommentSaved);

        internal const string CommentSaved_Code = nameof(CommentSaved_Code);

        internal const string ContractsBuyerComments = nameof(ContractsBuyerComments);

        internal const string ContractsBuyerComments_Code = nameof(ContractsBuyerComments_Code);

        internal const string ContractsNumberOfAttachments = nameof(ContractsNumberOfAttachments);

        internal const string ContractsNumberOfAttachments_Code = nameof(ContractsNumberOfAttachments_Code);

        internal const string CopyOfReplyError = nameof(CopyOfReplyError);

        internal const string CopyOfReplyError_Code = nameof(CopyOfReplyError_Code);

        internal const string CopyOfReplySuccess = nameof(CopyOfReplySuccess);

        internal const string CopyOfReplySuccess_Code = nameof(CopyOfReplySuccess_Code);

        internal const string CreateCounterProposalError = nameof(CreateCounterProposalError);

        internal const string CreateCounterProposalError_Code = nameof(CreateCounterProposalError_Code);

        internal const string CreateCounterProposalSuccess = nameof(CreateCounterProposalSuccess);

        internal const string CreateCounterProposalSuccess_Code = nameof(CreateCounterProposalSuccess_Code);

        internal const string CreateExternalProposalErrorMessage = nameof(CreateExternalProposalErrorMessage);

        internal const string CreateExternalProposalErrorMessage_Code = nameof(CreateExternalProposalErrorMessage_Code);

        internal const string CreateExternalProposalStartedMessage = nameof(CreateExternalProposalStartedMessage);

        internal const string CreateExternalProposalStartedMessage_Code = nameof(CreateExternalProposalStartedMessage_Code);

        /// <summary>
        /// The value is spelled exactly as the identifier. Any lookup keyed on it must match that
        /// spelling character for character.
        /// </summary>
        internal const string CreateExternalProposalSucessMessage = nameof(CreateExternalProposalSucessMessage);

        internal const string CreateExternalProposalSucessMessage_Code = nameof(CreateExternalProposalSucessMessage_Code);

        internal const string DeleteCounterProposalError = nameof(DeleteCounterProposalError);

        internal const string DeleteCounterProposalError_Code = nameof(DeleteCounterProposalError_Code);

        internal const string DeleteCounterProposalSuccess = nameof(DeleteCounterProposalSuccess);

        internal const string DeleteCounterProposalSuccess_Code = nameof(DeleteCounterProposalSuccess_Code);

        internal const string DeliveryExecutionQuestionAnswer = nameof(DeliveryExecutionQuestionAnswer);

        internal const string DeliveryExecutionQuestionAnswer_Code = nameof(DeliveryExecutionQuestionAnswer_Code);

        /// <summary>
        /// The envelope date pairs from here to EnvelopeDateisMandatory_Code follow the same
        /// pattern as every other pair: each value is only its own identifier.
        /// </summary>
        internal const string EnvelopeDateLowerOrEqualThanPreviousDate = nameof(EnvelopeDateLowerOrEqualThanPreviousDate);

        internal const string EnvelopeDateLowerOrEqualThanPreviousDate_Code = nameof(EnvelopeDateLowerOrEqualThanPreviousDate_Code);

        internal const string EnvelopeDateLowerThanDueDateReceivingReplies = nameof(EnvelopeDateLowerThanDueDateReceivingReplies);

        internal const string EnvelopeDateLowerThanDueDateReceivingReplies_Code = nameof(EnvelopeDateLowerThanDueDateReceivingReplies_Code);

        internal const string EnvelopeDateLowerThanOpeningRepliesDate = nameof(EnvelopeDateLowerThanOpeningRepliesDate);

        internal const string EnvelopeDateLowerThanOpeningRepliesDate_Code = nameof(EnvelopeDateLowerThanOpeningRepliesDate_Code);

        internal const string EnvelopeDateLowerThanTodayException = nameof(EnvelopeDateLowerThanTodayException);

        internal const string EnvelopeDateLowerThanTodayException_Code = nameof(EnvelopeDateLowerThanTodayException_Code);

        /// <summary>
        /// Ordinal ordering places this member after EnvelopeDateLowerThanTodayException, because
        /// the lowercase i sorts after the uppercase L.
        /// </summary>
        internal const string EnvelopeDateisMandatory = nameof(EnvelopeDateisMandatory);

        internal const string EnvelopeDateisMandatory_Code = nameof(EnvelopeDateisMandatory_Code);

        internal const string MarkComparativeAnalysisEditedErr = nameof(MarkComparativeAnalysisEditedErr);

        internal const string MarkComparativeAnalysisEditedErr_Code = nameof(MarkComparativeAnalysisEditedErr_Code);

        /// <summary>
        /// These three ProcurementContractEdit pairs keep the text-then-code order used throughout
        /// the class. A new pair should add both members together, so a caller never finds a text
        /// without its code.
        /// </summary>
        internal const string ProcurementContractEditOnContractAttachmentAddedSuccess = nameof(ProcurementContractEditOnContractAttachmentAddedSuccess);

        internal const string ProcurementContractEditOnContractAttachmentAddedSuccess_Code = nameof(ProcurementContractEditOnContractAttachmentAddedSuccess_Code);

        internal const string ProcurementContractEditRemoveContractAttachmentsSelectionValidation = nameof(ProcurementContractEditRemoveContractAttachmentsSelectionValidation);

        internal const string ProcurementContractEditRemoveContractAttachmentsSelectionValidation_Code = nameof(ProcurementContractEditRemoveContractAttachmentsSelectionValidation_Code);

        internal const string ProcurementContractEditRemoveContractAttachmentsSuccess = nameof(ProcurementContractEditRemoveContractAttachmentsSuccess);

        internal const string ProcurementContractEditRemoveContractAttachmentsSuccess_Code = nameof(ProcurementContractEditRemoveContractAttachmentsSuccess_Code);

        internal const string RepliesListPublishingDateGreaterThanOpeningRepliesDate = nameof(RepliesListPublishingDateGreaterThanOpeningRepliesDate);

        internal const string RepliesListPublishingDateGreaterThanOpeningRepliesDate_Code = nameof(RepliesListPublishingDateGreaterThanOpeningRepliesDate_Code);

        internal const string ReplyNoReferenceDefined = nameof(ReplyNoReferenceDefined);

        internal const string ReplyNoReferenceDefined_Code = nameof(ReplyNoReferenceDefined_Code);

        /// <summary>
        /// This pair is one of the text-and-code pairs the business-line sentences read. Changing
        /// either identifier changes the code or default text they produce.
        /// </summary>
        internal const string RequestWithSameReferenceExists = nameof(RequestWithSameReferenceExists);

        internal const string RequestWithSameReferenceExists_Code = nameof(RequestWithSameReferenceExists_Code);

        internal const string SubmissionCounterProposalError = nameof(SubmissionCounterProposalError);

        internal const string SubmissionCounterProposalError_Code = nameof(SubmissionCounterProposalError_Code);

        internal const string SubmissionCounterProposalSuccess = nameof(SubmissionCounterProposalSuccess);

        /// <summary>
        /// The class ends with the last pair's _Code member. There are no methods or lookups here;
        /// any resolution of these names into other text happens in the callers.
        /// </summary>
        internal const string SubmissionCounterProposalSuccess_Code = nameof(SubmissionCounterProposalSuccess_Code);
    }
}
