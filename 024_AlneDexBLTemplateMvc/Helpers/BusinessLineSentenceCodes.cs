// Stand-in for the product's own code: the codes of the business-line sentences that
// src/Helpers/BusinessLineSentences.TenderingMessagesModificationsDatesCantBeDefinedInThePast.cs reads from
// BusinessLineSentenceCodes (a code and its default text per sentence). A code follows the convention of the pieces that hold
// theirs ("BusinessLine.<area>.<class>.<property>"); the default texts are not in the first commit, so there are none (the
// framework's translator then shows the sentence by its code). No text is made up here.
namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>
    /// Static class, so it is never instantiated; it holds only a nested static class of constants,
    /// which callers read by their full path, such as
    /// BusinessLineSentenceCodes.TenderingMessages.SeeReceipt.
    /// </summary>
    public static class BusinessLineSentenceCodes
    {
        /// <summary>
        /// Every code string in this class starts with "BusinessLine.Tendering.TenderingMessages.",
        /// so the nested class's name is the &lt;class&gt; segment. Each string then ends with its
        /// member's own name, letter for letter. If a member is renamed, its string has to be
        /// changed to match, because neither one follows the other.
        /// </summary>
        public static class TenderingMessages
        {
            /// <summary>
            /// Each sentence is a pair: the code, then the same name with the suffix _DefaultValue.
            /// These are const fields, so the C# compiler copies their values into every assembly
            /// that reads them. A changed string reaches a calling assembly only after that
            /// assembly is rebuilt.
            /// </summary>
            public const string AcquisitionUnrecordedUNSPSCCodeMsg = "BusinessLine.Tendering.TenderingMessages.AcquisitionUnrecordedUNSPSCCodeMsg";
            /// <summary>
            /// A string constant may be null. A caller reading this gets a null reference, not an
            /// empty string. String concatenation treats null as empty, so "x" +
            /// AcquisitionUnrecordedUNSPSCCodeMsg_DefaultValue gives "x". A method call on the
            /// value, such as .Length, throws instead.
            /// </summary>
            public const string AcquisitionUnrecordedUNSPSCCodeMsg_DefaultValue = null;
            public const string AcquisitionViewModalTitle = "BusinessLine.Tendering.TenderingMessages.AcquisitionViewModalTitle";
            public const string AcquisitionViewModalTitle_DefaultValue = null;
            public const string AmortizationPlanModalTitle = "BusinessLine.Tendering.TenderingMessages.AmortizationPlanModalTitle";
            public const string AmortizationPlanModalTitle_DefaultValue = null;
            /// <summary>
            /// The pairs are sorted by ordinal, case-sensitive order of the member names. This is
            /// why DeleteEAuctionsSupportViewTitle comes after AmortizationPlanModalTitle and
            /// before EditProcedureWorkAreaButton. Adding a pair means placing it by the same rule.
            /// </summary>
            public const string DeleteEAuctionsSupportViewTitle = "BusinessLine.Tendering.TenderingMessages.DeleteEAuctionsSupportViewTitle";
            public const string DeleteEAuctionsSupportViewTitle_DefaultValue = null;
            public const string EditProcedureWorkAreaButton = "BusinessLine.Tendering.TenderingMessages.EditProcedureWorkAreaButton";
            public const string EditProcedureWorkAreaButton_DefaultValue = null;
            /// <summary>
            /// The two FinancialSettings sentences sit together because they share the prefix
            /// "FinancialSettings". Their suffixes are ordered P before S.
            /// </summary>
            public const string FinancialSettingsProofOfTheDeposit = "BusinessLine.Tendering.TenderingMessages.FinancialSettingsProofOfTheDeposit";
            public const string FinancialSettingsProofOfTheDeposit_DefaultValue = null;
            public const string FinancialSettingsSeriousness = "BusinessLine.Tendering.TenderingMessages.FinancialSettingsSeriousness";
            public const string FinancialSettingsSeriousness_DefaultValue = null;
            public const string IncludedSuppliersWarning = "BusinessLine.Tendering.TenderingMessages.IncludedSuppliersWarning";
            public const string IncludedSuppliersWarning_DefaultValue = null;
            /// <summary>
            /// InterestWidgetPublishError sorts before InterestedListToPublishAlreadyPublished. In
            /// ordinal order, uppercase 'W' (87) comes before lowercase 'e' (101), even though a
            /// case-insensitive sort would give the opposite.
            /// </summary>
            public const string InterestWidgetPublishError = "BusinessLine.Tendering.TenderingMessages.InterestWidgetPublishError";
            public const string InterestWidgetPublishError_DefaultValue = null;
            public const string InterestedListToPublishAlreadyPublished = "BusinessLine.Tendering.TenderingMessages.InterestedListToPublishAlreadyPublished";
            public const string InterestedListToPublishAlreadyPublished_DefaultValue = null;
            public const string MigrationOptionsModalTitle = "BusinessLine.Tendering.TenderingMessages.MigrationOptionsModalTitle";
            public const string MigrationOptionsModalTitle_DefaultValue = null;
            /// <summary>
            /// The only code read by name in the header's BusinessLineSentences file. Its string
            /// and null default, like every pair here, follow the same pattern as its neighbours.
            /// </summary>
            public const string ModificationsDatesCantBeDefinedInThePast = "BusinessLine.Tendering.TenderingMessages.ModificationsDatesCantBeDefinedInThePast";
            public const string ModificationsDatesCantBeDefinedInThePast_DefaultValue = null;
            public const string PlannedAcquisitionsTipMessage = "BusinessLine.Tendering.TenderingMessages.PlannedAcquisitionsTipMessage";
            public const string PlannedAcquisitionsTipMessage_DefaultValue = null;
            /// <summary>
            /// From here through ProcurementContractModificationFieldRemoved, every member shares
            /// the prefix "ProcurementContractModification". The block is kept together by the
            /// ordinal sort. Within it, BPIN comes before BusinessItem ('P' 80 comes before 'u'
            /// 117), then Documents, then Field.
            /// </summary>
            public const string ProcurementContractModificationBPINAdded = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationBPINAdded";
            public const string ProcurementContractModificationBPINAdded_DefaultValue = null;
            public const string ProcurementContractModificationBPINRemoved = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationBPINRemoved";
            public const string ProcurementContractModificationBPINRemoved_DefaultValue = null;
            public const string ProcurementContractModificationBusinessItemAdded = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationBusinessItemAdded";
            public const string ProcurementContractModificationBusinessItemAdded_DefaultValue = null;
            public const string ProcurementContractModificationBusinessItemChanged = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationBusinessItemChanged";
            public const string ProcurementContractModificationBusinessItemChanged_DefaultValue = null;
            public const string ProcurementContractModificationBusinessItemDeleted = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationBusinessItemDeleted";
            public const string ProcurementContractModificationBusinessItemDeleted_DefaultValue = null;
            /// <summary>
            /// DocumentsError comes before DocumentsSuccessfully ('E' before 'S'). These two are
            /// separate from the FieldDocuments trio further down, because "Documents" and "Field"
            /// differ at their first letter.
            /// </summary>
            public const string ProcurementContractModificationDocumentsError = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationDocumentsError";
            public const string ProcurementContractModificationDocumentsError_DefaultValue = null;
            public const string ProcurementContractModificationDocumentsSuccessfully = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationDocumentsSuccessfully";
            public const string ProcurementContractModificationDocumentsSuccessfully_DefaultValue = null;
            public const string ProcurementContractModificationFieldAdded = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationFieldAdded";
            public const string ProcurementContractModificationFieldAdded_DefaultValue = null;
            public const string ProcurementContractModificationFieldChanged = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationFieldChanged";
            public const string ProcurementContractModificationFieldChanged_DefaultValue = null;
            /// <summary>
            /// FieldChangedTo follows FieldChanged because a string that is a prefix of another
            /// sorts first in ordinal order.
            /// </summary>
            public const string ProcurementContractModificationFieldChangedTo = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationFieldChangedTo";
            public const string ProcurementContractModificationFieldChangedTo_DefaultValue = null;
            public const string ProcurementContractModificationFieldDocumentsAdded = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationFieldDocumentsAdded";
            public const string ProcurementContractModificationFieldDocumentsAdded_DefaultValue = null;
            public const string ProcurementContractModificationFieldDocumentsChanged = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationFieldDocumentsChanged";
            public const string ProcurementContractModificationFieldDocumentsChanged_DefaultValue = null;
            public const string ProcurementContractModificationFieldDocumentsRemoved = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationFieldDocumentsRemoved";
            public const string ProcurementContractModificationFieldDocumentsRemoved_DefaultValue = null;
            /// <summary>
            /// The FieldListItem trio (Added, Changed, Removed) follows the FieldDocuments trio in
            /// the same verb order. It precedes FieldRemoved because 'L' (76) comes before 'R'
            /// (82).
            /// </summary>
            public const string ProcurementContractModificationFieldListItemAdded = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationFieldListItemAdded";
            public const string ProcurementContractModificationFieldListItemAdded_DefaultValue = null;
            public const string ProcurementContractModificationFieldListItemChanged = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationFieldListItemChanged";
            public const string ProcurementContractModificationFieldListItemChanged_DefaultValue = null;
            public const string ProcurementContractModificationFieldListItemRemoved = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationFieldListItemRemoved";
            public const string ProcurementContractModificationFieldListItemRemoved_DefaultValue = null;
            public const string ProcurementContractModificationFieldRemoved = "BusinessLine.Tendering.TenderingMessages.ProcurementContractModificationFieldRemoved";
            public const string ProcurementContractModificationFieldRemoved_DefaultValue = null;
            /// <summary>
            /// The member name is kept exactly as written, and its code string repeats it, so both
            /// must change together. It sorts before PublishedVersionUNSPSCCodeMsg because
            /// uppercase 'I' (73) precedes lowercase 'e' (101).
            /// </summary>
            public const string PublishIterestedListWithoutSuppliersError = "BusinessLine.Tendering.TenderingMessages.PublishIterestedListWithoutSuppliersError";
            public const string PublishIterestedListWithoutSuppliersError_DefaultValue = null;
            public const string PublishedVersionUNSPSCCodeMsg = "BusinessLine.Tendering.TenderingMessages.PublishedVersionUNSPSCCodeMsg";
            public const string PublishedVersionUNSPSCCodeMsg_DefaultValue = null;
            /// <summary>
            /// Question*CurrentAmendment and, further down, Section*CurrentAmendment are parallel
            /// trios with the same verbs Added, Cancelled and Changed. Within each trio the verbs
            /// are in ordinal order: "Ad", then "Ca", then "Ch".
            /// </summary>
            public const string QuestionAddedCurrentAmendment = "BusinessLine.Tendering.TenderingMessages.QuestionAddedCurrentAmendment";
            public const string QuestionAddedCurrentAmendment_DefaultValue = null;
            public const string QuestionCancelledCurrentAmendment = "BusinessLine.Tendering.TenderingMessages.QuestionCancelledCurrentAmendment";
            public const string QuestionCancelledCurrentAmendment_DefaultValue = null;
            public const string QuestionChangedCurrentAmendment = "BusinessLine.Tendering.TenderingMessages.QuestionChangedCurrentAmendment";
            public const string QuestionChangedCurrentAmendment_DefaultValue = null;
            public const string RepaymentPlanUploadSuccessfully = "BusinessLine.Tendering.TenderingMessages.RepaymentPlanUploadSuccessfully";
            public const string RepaymentPlanUploadSuccessfully_DefaultValue = null;
            /// <summary>
            /// ReplyEvaluationScore follows RepaymentPlanUploadSuccessfully because 'p' (112) comes
            /// before 'l' (108) is false: at the third letter, 'p' and 'p' match, and at the
            /// fourth, 'a' (97) comes before 'l' (108).
            /// </summary>
            public const string ReplyEvaluationScore = "BusinessLine.Tendering.TenderingMessages.ReplyEvaluationScore";
            public const string ReplyEvaluationScore_DefaultValue = null;
            public const string SearchPlannedAcquisitions = "BusinessLine.Tendering.TenderingMessages.SearchPlannedAcquisitions";
            public const string SearchPlannedAcquisitions_DefaultValue = null;
            /// <summary>
            /// SectionAddedCurrentAmendment and the next two pairs mirror the Question trio above.
            /// A new amendment message for either group should follow the same verb-and-suffix
            /// shape.
            /// </summary>
            public const string SectionAddedCurrentAmendment = "BusinessLine.Tendering.TenderingMessages.SectionAddedCurrentAmendment";
            public const string SectionAddedCurrentAmendment_DefaultValue = null;
            public const string SectionCancelledCurrentAmendment = "BusinessLine.Tendering.TenderingMessages.SectionCancelledCurrentAmendment";
            public const string SectionCancelledCurrentAmendment_DefaultValue = null;
            public const string SectionChangedCurrentAmendment = "BusinessLine.Tendering.TenderingMessages.SectionChangedCurrentAmendment";
            public const string SectionChangedCurrentAmendment_DefaultValue = null;
            /// <summary>
            /// SeeReceipt sorts after the Section entries because at the second letter 'e' matches,
            /// and at the third 'e' (101) comes before 'c' (99) is false: "Sec" comes before "See".
            /// </summary>
            public const string SeeReceipt = "BusinessLine.Tendering.TenderingMessages.SeeReceipt";
            public const string SeeReceipt_DefaultValue = null;
            /// <summary>
            /// The two PdfFileName sentences, this one and WallFlowControllerPrintPdfFileName, also
            /// default to null. A caller that builds anything from the default alone gets a null
            /// reference, not a name.
            /// </summary>
            public const string SuppliersInterestedSupportPrintfPdfFileName = "BusinessLine.Tendering.TenderingMessages.SuppliersInterestedSupportPrintfPdfFileName";
            public const string SuppliersInterestedSupportPrintfPdfFileName_DefaultValue = null;
            public const string TemplateFormatNotSupported = "BusinessLine.Tendering.TenderingMessages.TemplateFormatNotSupported";
            public const string TemplateFormatNotSupported_DefaultValue = null;
            /// <summary>
            /// ValuesBetween, like every default here, has no text. Placeholders or formatting
            /// arguments cannot be inferred from this file.
            /// </summary>
            public const string ValuesBetween = "BusinessLine.Tendering.TenderingMessages.ValuesBetween";
            public const string ValuesBetween_DefaultValue = null;
            public const string WallFlowControllerPrintPdfFileName = "BusinessLine.Tendering.TenderingMessages.WallFlowControllerPrintPdfFileName";
            /// <summary>
            /// Last pair of the class. Any new sentence needs both its code and its _DefaultValue
            /// constant, in ordinal position, for the pair pattern to hold across the class.
            /// </summary>
            public const string WallFlowControllerPrintPdfFileName_DefaultValue = null;
        }
    }
}
