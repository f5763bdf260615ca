/*
 * Builds translator descriptors for user-facing sentences as static read-only properties on the
 * nested TenderingMessages class. Each getter follows the same path. It sets ScreenCode from the
 * underscore-prefixed member of the same name and casts SentenceScopeCode.MvcBLSentence to
 * SentenceTypeDataContract for ScopeCode. It then wraps the matching _DefaultValue member in a
 * StringValueWrapper for DefaultValue. No state is kept between calls, so there is no required
 * call order, and each read allocates a new TranslatorValueWrapper. Regions only group the
 * properties; they do not change how any property is built.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>
    /// Provides translated messages.
    /// </summary>
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
        #region General
        /// <summary>
        /// Builds the descriptor from _ShowInterestErrorNeedInterestBefore and
        /// _ShowInterestErrorNeedInterestBefore_DefaultValue. Any sentence added to this class
        /// needs both members under the same naming pattern, because the getter reads them directly
        /// and will not compile without them.
        /// </summary>
        public static TranslatorValueWrapper ShowInterestErrorNeedInterestBefore
        {
            get
            {
                // A new wrapper and a new StringValueWrapper are created on every read and nothing
                // is cached, so a caller that changes ScreenCode or DefaultValue on its copy
                // leaves later reads unaffected.
                return new TranslatorValueWrapper
                {
                    ScreenCode = _ShowInterestErrorNeedInterestBefore,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_ShowInterestErrorNeedInterestBefore_DefaultValue)
                };
            }
        }
        #endregion

        #region Replies
        /// <summary>
        /// Uses the _ChangeReplyAssessmentMessage pair. Its fallback is separate from the one
        /// ChangeReplyAssessmentMessage2 reads, so editing one default text leaves the other
        /// sentence unchanged.
        /// </summary>
        public static TranslatorValueWrapper ChangeReplyAssessmentMessage
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _ChangeReplyAssessmentMessage,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_ChangeReplyAssessmentMessage_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Differs from the property above only in the key pair it reads,
        /// _ChangeReplyAssessmentMessage2 and its default; the scope cast and the wrapping steps
        /// are identical.
        /// </summary>
        public static TranslatorValueWrapper ChangeReplyAssessmentMessage2
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _ChangeReplyAssessmentMessage2,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_ChangeReplyAssessmentMessage2_DefaultValue)
                };
            }
        }
        #endregion

        #region Assessment
        /// <summary>
        /// Only property in the Assessment region. Its ScreenCode comes from
        /// _FinishAssessmentAwardValidation, and the scope stored on the wrapper is the same
        /// MvcBLSentence value used throughout the class.
        /// </summary>
        public static TranslatorValueWrapper FinishAssessmentAwardValidation
        {
            get
            {
                // The cast converts the SentenceScopeCode value to the SentenceTypeDataContract
                // type that ScopeCode is assigned as.
                return new TranslatorValueWrapper
                {
                    ScreenCode = _FinishAssessmentAwardValidation,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_FinishAssessmentAwardValidation_DefaultValue)
                };
            }
        }
        #endregion

        #region Process Manager dates validation

        #region Initiate Selection
        /// <summary>
        /// First of the date-validation sentences. Its screen code and fallback text both come from
        /// members named after the property with a leading underscore; the fallback member also
        /// carries a _DefaultValue suffix.
        /// </summary>
        public static TranslatorValueWrapper FinalSpecsPublishingDateMustBeLowerThanSubmitClarificationsFinalSpecs
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _FinalSpecsPublishingDateMustBeLowerThanSubmitClarificationsFinalSpecs,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_FinalSpecsPublishingDateMustBeLowerThanSubmitClarificationsFinalSpecs_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Reads the _FinalSpecsPublishingDateMustBeLowerThanDueDateForReceivingReplies pair. The
        /// property only supplies a text descriptor and does not compare any dates itself.
        /// </summary>
        public static TranslatorValueWrapper FinalSpecsPublishingDateMustBeLowerThanDueDateForReceivingReplies
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _FinalSpecsPublishingDateMustBeLowerThanDueDateForReceivingReplies,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_FinalSpecsPublishingDateMustBeLowerThanDueDateForReceivingReplies_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Like the other date sentences, this getter takes no input and has no condition, so the
        /// wrapper it returns has the same content whatever state the procedure is in.
        /// </summary>
        public static TranslatorValueWrapper FinalSpecsPublishingDateNotEqualToOfficialStartDateForSelectionProcess
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _FinalSpecsPublishingDateNotEqualToOfficialStartDateForSelectionProcess,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_FinalSpecsPublishingDateNotEqualToOfficialStartDateForSelectionProcess_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Uses _FinalSpecsPublishingDateMustBeLowerThanDeadlineToShowInterest for the screen code
        /// and, with the _DefaultValue suffix, for the fallback text.
        /// </summary>
        public static TranslatorValueWrapper FinalSpecsPublishingDateMustBeLowerThanDeadlineToShowInterest
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _FinalSpecsPublishingDateMustBeLowerThanDeadlineToShowInterest,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_FinalSpecsPublishingDateMustBeLowerThanDeadlineToShowInterest_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Last sentence of the Initiate Selection group. Renaming this property changes only how
        /// callers refer to it; the key it sets stays whatever
        /// _FinalSpecsPublishingDateMustBeLowerThanRiskAssessmentMeetingDate holds.
        /// </summary>
        public static TranslatorValueWrapper FinalSpecsPublishingDateMustBeLowerThanRiskAssessmentMeetingDate
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _FinalSpecsPublishingDateMustBeLowerThanRiskAssessmentMeetingDate,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_FinalSpecsPublishingDateMustBeLowerThanRiskAssessmentMeetingDate_DefaultValue)
                };
            }
        }
        #endregion

        #region Develop and Evaluate
        /// <summary>
        /// Opens the Develop and Evaluate group. The wrapper is built the same way as in the
        /// previous group, with only the key pair differing.
        /// </summary>
        public static TranslatorValueWrapper EligibilityDateMustBeLowerThanOpeningOfEconomicalEnvelope
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _EligibilityDateMustBeLowerThanOpeningOfEconomicalEnvelope,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_EligibilityDateMustBeLowerThanOpeningOfEconomicalEnvelope_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Reads _EvaluationReportPublishingDateMustBeHigherThanOpeningOfTechnicalEnvelope and its
        /// default text. No comparison of any kind happens in this getter.
        /// </summary>
        public static TranslatorValueWrapper EvaluationReportPublishingDateMustBeHigherThanOpeningOfTechnicalEnvelope
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _EvaluationReportPublishingDateMustBeHigherThanOpeningOfTechnicalEnvelope,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_EvaluationReportPublishingDateMustBeHigherThanOpeningOfTechnicalEnvelope_DefaultValue)
                };
            }
        }
        /// <summary>
        /// The fallback text goes through a new StringValueWrapper before it is set as
        /// DefaultValue, as it does for every other sentence here.
        /// </summary>
        public static TranslatorValueWrapper ObjectionsEvaluationReportMustBeLowerThanOpeningOfEconomicalEnvelope
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _ObjectionsEvaluationReportMustBeLowerThanOpeningOfEconomicalEnvelope,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_ObjectionsEvaluationReportMustBeLowerThanOpeningOfEconomicalEnvelope_DefaultValue)
                };
            }
        }
        #endregion

        #region Evaluation Control
        /// <summary>
        /// Uses the _AwardExpeditionDateMustBeHigherOrEqualThanOpeningOfEconomicalEnvelope pair.
        /// Each read yields an independent wrapper, even though the inputs are the same every time.
        /// </summary>
        public static TranslatorValueWrapper AwardExpeditionDateMustBeHigherOrEqualThanOpeningOfEconomicalEnvelope
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _AwardExpeditionDateMustBeHigherOrEqualThanOpeningOfEconomicalEnvelope,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_AwardExpeditionDateMustBeHigherOrEqualThanOpeningOfEconomicalEnvelope_DefaultValue)
                };
            }
        }
        /// <summary>
        /// The screen code and default come from the
        /// _AwardDecisionMeetingDateMustBeHigherThanOpeningOfEconomicalEnvelope members. The getter
        /// has no branches, so it can only fail through those members or the wrapper constructors.
        /// </summary>
        public static TranslatorValueWrapper AwardDecisionMeetingDateMustBeHigherThanOpeningOfEconomicalEnvelope
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _AwardDecisionMeetingDateMustBeHigherThanOpeningOfEconomicalEnvelope,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_AwardDecisionMeetingDateMustBeHigherThanOpeningOfEconomicalEnvelope_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Final sentence in Evaluation Control. Like the others, it sets the single MvcBLSentence
        /// scope, so all three sentences in this group share one scope value.
        /// </summary>
        public static TranslatorValueWrapper DeadlineForContractSubscriptionMustBeHigherThanOpeningOfEconomicalEnvelope
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _DeadlineForContractSubscriptionMustBeHigherThanOpeningOfEconomicalEnvelope,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_DeadlineForContractSubscriptionMustBeHigherThanOpeningOfEconomicalEnvelope_DefaultValue)
                };
            }
        }
        #endregion

        #region Amendments
        /// <summary>
        /// Only sentence in Amendments. The getter does not consult the current date; it just
        /// returns the descriptor built from _AmendmentsDatesCantBeDefinedInThePast and its default
        /// text.
        /// </summary>
        public static TranslatorValueWrapper AmendmentsDatesCantBeDefinedInThePast
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _AmendmentsDatesCantBeDefinedInThePast,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_AmendmentsDatesCantBeDefinedInThePast_DefaultValue)
                };
            }
        }
        #endregion

        #endregion

        #region Procedure

        #region Create New Procedure
        /// <summary>
        /// Opens the Create New Procedure group with the
        /// _AwardCreateCompanyCodeDifferentThanCurrentCompany pair. This getter reads and compares
        /// no company values.
        /// </summary>
        public static TranslatorValueWrapper AwardCreateCompanyCodeDifferentThanCurrentCompany
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _AwardCreateCompanyCodeDifferentThanCurrentCompany,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_AwardCreateCompanyCodeDifferentThanCurrentCompany_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Built from _CreateNewProcedureModalTitle and its default. The same wrapper shape is used
        /// whether a sentence serves as a title, a label or a validation message.
        /// </summary>
        public static TranslatorValueWrapper CreateNewProcedureModalTitle
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _CreateNewProcedureModalTitle,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_CreateNewProcedureModalTitle_DefaultValue)
                };
            }
        }
        #endregion

        #region Buyer Dossier Internal Documents
        /// <summary>
        /// Uses the _BuyerDossierInternalDocumentsRemove pair. The four Buyer Dossier sentences
        /// differ only in which key pair they read.
        /// </summary>
        public static TranslatorValueWrapper BuyerDossierInternalDocumentsRemove
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _BuyerDossierInternalDocumentsRemove,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_BuyerDossierInternalDocumentsRemove_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Reads _BuyerDossierInternalDocumentsAddCompanyDoc and its _DefaultValue member. It
        /// shares nothing with the Remove sentence apart from the scope value.
        /// </summary>
        public static TranslatorValueWrapper BuyerDossierInternalDocumentsAddCompanyDoc
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _BuyerDossierInternalDocumentsAddCompanyDoc,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_BuyerDossierInternalDocumentsAddCompanyDoc_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Uses the _BuyerDossierInternalDocumentsSign pair, which is separate from the SignAll
        /// pair below, so the two sentences have distinct screen codes and fallbacks.
        /// </summary>
        public static TranslatorValueWrapper BuyerDossierInternalDocumentsSign
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _BuyerDossierInternalDocumentsSign,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_BuyerDossierInternalDocumentsSign_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Reads _BuyerDossierInternalDocumentsSignAll and its default text. As with the other
        /// properties, a fresh StringValueWrapper wraps the fallback on each read.
        /// </summary>
        public static TranslatorValueWrapper BuyerDossierInternalDocumentsSignAll
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _BuyerDossierInternalDocumentsSignAll,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_BuyerDossierInternalDocumentsSignAll_DefaultValue)
                };
            }
        }
        #endregion

        #region PostIt
        /// <summary>
        /// Sole entry in the PostIt group, built from the _PostItEditSupportViewTitle pair with the
        /// shared scope value.
        /// </summary>
        public static TranslatorValueWrapper PostItEditSupportViewTitle
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _PostItEditSupportViewTitle,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_PostItEditSupportViewTitle_DefaultValue)
                };
            }
        }
        #endregion

        #region UseExcel

        /// <summary>
        /// First of three UseExcel sentences. It reads _UseExcelContextMenuTitle and its default,
        /// independently of the two option sentences that follow.
        /// </summary>
        public static TranslatorValueWrapper UseExcelContextMenuTitle
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _UseExcelContextMenuTitle,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_UseExcelContextMenuTitle_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Uses the _UseExcelContextMenuLoadTemplatesOption pair. The getter only describes the
        /// sentence and loads nothing.
        /// </summary>
        public static TranslatorValueWrapper UseExcelContextMenuLoadTemplatesOption
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _UseExcelContextMenuLoadTemplatesOption,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_UseExcelContextMenuLoadTemplatesOption_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Built from _UseExcelContextMenuImportLotsAndPricesOption and its default. It performs no
        /// import and only returns the text descriptor.
        /// </summary>
        public static TranslatorValueWrapper UseExcelContextMenuImportLotsAndPricesOption
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _UseExcelContextMenuImportLotsAndPricesOption,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_UseExcelContextMenuImportLotsAndPricesOption_DefaultValue)
                };
            }
        }
        #endregion

        #region Design Evaluation Model Step

        /// <summary>
        /// Opens the Design Evaluation Model Step group. It reads _SuggestedLotPrefixLabel for the
        /// screen code and _SuggestedLotPrefixLabel_DefaultValue for the fallback.
        /// </summary>
        public static TranslatorValueWrapper SuggestedLotPrefixLabel
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _SuggestedLotPrefixLabel,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_SuggestedLotPrefixLabel_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Distinct from BasePriceRequired and BasePriceGreaterZero further down; this property
        /// reads the _BasePriceLabel pair.
        /// </summary>
        public static TranslatorValueWrapper BasePriceLabel
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _BasePriceLabel,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_BasePriceLabel_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Reads the _MinimumPriceLabel pair. No price value passes through this getter.
        /// </summary>
        public static TranslatorValueWrapper MinimumPriceLabel
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _MinimumPriceLabel,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_MinimumPriceLabel_DefaultValue)
                };
            }
        }

        #region Attestations

        /// <summary>
        /// This Attestations region sits inside Design Evaluation Model Step and is separate from
        /// the later Attestations region. The nesting affects only layout, not the key pair, which
        /// is _SelectPeriodAttestationModalTitle.
        /// </summary>
        public static TranslatorValueWrapper SelectPeriodAttestationModalTitle
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _SelectPeriodAttestationModalTitle,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_SelectPeriodAttestationModalTitle_DefaultValue)
                };
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Sits outside every sub-region of Procedure and is built from _ProcedureSaveSuccess and
        /// its default text, like the rest.
        /// </summary>
        public static TranslatorValueWrapper ProcedureSaveSuccess
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _ProcedureSaveSuccess,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_ProcedureSaveSuccess_DefaultValue)
                };
            }
        }

        #region Calendar
        #region Create Dates
        /// <summary>
        /// First of the Calendar Create Dates sentences. It reads _LotNameEmptyValidationMessage
        /// and its default and does not inspect any lot name.
        /// </summary>
        public static TranslatorValueWrapper LotNameEmptyValidationMessage
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _LotNameEmptyValidationMessage,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_LotNameEmptyValidationMessage_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Uses the _PeriodDefinitionModalTitle pair, which is distinct from the
        /// _PeriodDefinitionModalMultipleDocumentsValidation pair read two properties below.
        /// </summary>
        public static TranslatorValueWrapper PeriodDefinitionModalTitle
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _PeriodDefinitionModalTitle,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_PeriodDefinitionModalTitle_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Reads _OtherDocumentPrefix and its default text. Its placement under Create Dates does
        /// not change how it is built.
        /// </summary>
        public static TranslatorValueWrapper OtherDocumentPrefix
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _OtherDocumentPrefix,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_OtherDocumentPrefix_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Built from the _PeriodDefinitionModalMultipleDocumentsValidation pair. The getter counts
        /// no documents.
        /// </summary>
        public static TranslatorValueWrapper PeriodDefinitionModalMultipleDocumentsValidation
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _PeriodDefinitionModalMultipleDocumentsValidation,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_PeriodDefinitionModalMultipleDocumentsValidation_DefaultValue)
                };
            }
        }
        #endregion
        #region Automatic Evaluation
        /// <summary>
        /// Only sentence under Automatic Evaluation. It reads _DatesMissingForAutomaticEvaluation
        /// and its default without checking which dates are present.
        /// </summary>
        public static TranslatorValueWrapper DatesMissingForAutomaticEvaluation
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _DatesMissingForAutomaticEvaluation,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_DatesMissingForAutomaticEvaluation_DefaultValue)
                };
            }
        }
        #endregion
        #endregion
        #region Lots
        /// <summary>
        /// Opens the Lots group with the _ClickToAddLotLabel pair.
        /// </summary>
        public static TranslatorValueWrapper ClickToAddLotLabel
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _ClickToAddLotLabel,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_ClickToAddLotLabel_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Reads _EditLotModalTitle and its default text, following the same three steps as the
        /// rest: screen code, scope, then wrapped fallback.
        /// </summary>
        public static TranslatorValueWrapper EditLotModalTitle
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _EditLotModalTitle,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_EditLotModalTitle_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Uses the _TypeOfContractRequired pair. It is separate from SubTypeOfContractRequired,
        /// which has its own screen code and fallback.
        /// </summary>
        public static TranslatorValueWrapper TypeOfContractRequired
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _TypeOfContractRequired,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_TypeOfContractRequired_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Reads the _SubTypeOfContractRequired pair with the shared scope value.
        /// </summary>
        public static TranslatorValueWrapper SubTypeOfContractRequired
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _SubTypeOfContractRequired,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_SubTypeOfContractRequired_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Built from _DescriptionRequired and its default. No description is validated here.
        /// </summary>
        public static TranslatorValueWrapper DescriptionRequired
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _DescriptionRequired,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_DescriptionRequired_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Reads the _BasePriceRequired pair, which is distinct from the _BasePriceLabel pair used
        /// by BasePriceLabel.
        /// </summary>
        public static TranslatorValueWrapper BasePriceRequired
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _BasePriceRequired,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_BasePriceRequired_DefaultValue)
                };
            }
        }
        /// <summary>
        /// Uses the _BasePriceGreaterZero pair. The getter compares no price against zero.
        /// </summary>
        public static TranslatorValueWrapper BasePriceGreaterZero
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _BasePriceGreaterZero,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_BasePriceGreaterZero_DefaultValue)
                };
            }
        }
        #endregion

        #region Attestations

        /// <summary>
        /// Last property in the class and the only one in the second Attestations region. It reads
        /// _AttestationOtherDocumentsExistingDescription and its default text.
        /// </summary>
        public static TranslatorValueWrapper AttestationOtherDocumentsExistingDescription
        {
            get
            {
                return new TranslatorValueWrapper
                {
                    ScreenCode = _AttestationOtherDocumentsExistingDescription,
                    ScopeCode = (SentenceTypeDataContract)AlneDex.BLTemplate.Services.Contracts.SentenceScopeCode.MvcBLSentence,
                    DefaultValue = new StringValueWrapper(_AttestationOtherDocumentsExistingDescription_DefaultValue)
                };
            }
        }

        #endregion
        #endregion
        }
    }
}
