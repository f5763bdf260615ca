/*
 * Exposes a group of named tendering sentences as static read-only properties, each returning a
 * TranslatorValueWrapper for the translator layer to resolve into text. Every getter takes its
 * screen code from an underscore-prefixed member of the same name, its default string from the
 * matching _DefaultValue member, and always uses the MessageType scope. No state is kept between
 * calls: each read builds fresh wrapper objects, so a caller can hold or alter a result without
 * affecting later reads. There is no required call order, and any property can be read at any
 * time, independently of the others.
 */
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {

        #region TenderingMessages

        public static partial class TenderingMessages
        {
            /// <summary>
            /// First entry of the nested group. Like every property here it has only a getter, so
            /// callers cannot replace the sentence. The key it carries comes from the
            /// _SelectOnePlannedAcquisitions member, not from the property name.
            /// </summary>
            public static TranslatorValueWrapper SelectOnePlannedAcquisitions
            {
                // No backing field or cache is used. Two reads of this property therefore return
                // two distinct TranslatorValueWrapper instances and two distinct
                // StringValueWrapper defaults, so a reference comparison between reads is false.
                get
                {
                    // The screen code and default text come from two members sharing the
                    // property's name, one with and one without the _DefaultValue suffix. If a
                    // rename breaks that pairing, one sentence's key would travel with another
                    // sentence's fallback text, and nothing here would detect it.
                    return new TranslatorValueWrapper { ScreenCode = _SelectOnePlannedAcquisitions, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_SelectOnePlannedAcquisitions_DefaultValue) };
                }
            }
            /// <summary>
            /// This is a success confirmation, yet it has the same MessageType scope as the error
            /// entries. Scope therefore cannot tell success texts from failures; only the screen
            /// code distinguishes them.
            /// </summary>
            public static TranslatorValueWrapper AcqSuccessfulRemoved
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AcqSuccessfulRemoved, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AcqSuccessfulRemoved_DefaultValue) };
                }
            }
            /// <summary>
            /// Supplies only the wording of a required-value message. The getter does not check
            /// whether an acquisition was chosen, so deciding when to show the message rests with
            /// the caller.
            /// </summary>
            public static TranslatorValueWrapper PlannedAcquisitionRequired
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _PlannedAcquisitionRequired, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_PlannedAcquisitionRequired_DefaultValue) };
                }
            }
            /// <summary>
            /// Has its own key, separate from PlannedAcquisitionRequired above. Although both
            /// concern a planned acquisition, they are built independently, so translating one
            /// never changes the other.
            /// </summary>
            public static TranslatorValueWrapper PlannedAcquisitionProvideReason
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _PlannedAcquisitionProvideReason, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_PlannedAcquisitionProvideReason_DefaultValue) };
                }
            }
            /// <summary>
            /// The name is used exactly as written. The property and its
            /// _DraftPAAChangedAcquisitions key member must stay spelled identically for the
            /// pairing pattern to hold.
            /// </summary>
            public static TranslatorValueWrapper DraftPAAChangedAcquisitions
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _DraftPAAChangedAcquisitions, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_DraftPAAChangedAcquisitions_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper PlannedAcquisitionRelatedProcedureCanceled
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _PlannedAcquisitionRelatedProcedureCanceled, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_PlannedAcquisitionRelatedProcedureCanceled_DefaultValue) };
                }
            }
            /// <summary>
            /// Built exactly like its neighbours. Adding a sentence means copying this shape and
            /// supplying both a key member and a _DefaultValue member under the new name.
            /// </summary>
            public static TranslatorValueWrapper CanceledProcedureHasRelatedAPP
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _CanceledProcedureHasRelatedAPP, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_CanceledProcedureHasRelatedAPP_DefaultValue) };
                }
            }
            /// <summary>
            /// Error text for a failed save. The default string is attached on every read, so each
            /// returned wrapper carries its fallback alongside its key, whether or not a
            /// translation exists.
            /// </summary>
            public static TranslatorValueWrapper ErrorSavingCategory
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ErrorSavingCategory, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_ErrorSavingCategory_DefaultValue) };
                }
            }
            /// <summary>
            /// Although this text is a modal title rather than a message, it still gets the
            /// MessageType scope. Changing the scope here would file it under a different sentence
            /// type from the rest of this group.
            /// </summary>
            public static TranslatorValueWrapper SelectedLotModalTitle
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SelectedLotModalTitle, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_SelectedLotModalTitle_DefaultValue) };
                }
            }
            /// <summary>
            /// Companion by name to SelectedLotModalTitle. The two are separate keys with separate
            /// defaults, so each must be translated on its own.
            /// </summary>
            public static TranslatorValueWrapper SelectedLotModalMsg
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SelectedLotModalMsg, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_SelectedLotModalMsg_DefaultValue) };
                }
            }
            /// <summary>
            /// Both the identifier and its _AmortizanPlansRemoveError key member are kept exactly
            /// as spelled. Renaming only the property breaks call sites without changing the key,
            /// while renaming only the member changes which translation is fetched.
            /// </summary>
            public static TranslatorValueWrapper AmortizanPlansRemoveError
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AmortizanPlansRemoveError, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AmortizanPlansRemoveError_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper AmortizationPlanPaymentLabel
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AmortizationPlanPaymentLabel, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AmortizationPlanPaymentLabel_DefaultValue) };
                }
            }
            /// <summary>
            /// AmortizationPlanTotalValue and AmortizationPlanTotal below are distinct entries with
            /// distinct key members. Picking the wrong one at a call site yields different text
            /// with no compile-time hint.
            /// </summary>
            public static TranslatorValueWrapper AmortizationPlanTotalValue
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AmortizationPlanTotalValue, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AmortizationPlanTotalValue_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper AmortizationPlanTotal
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AmortizationPlanTotal, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AmortizationPlanTotal_DefaultValue) };
                }
            }
            /// <summary>
            /// Same construction as the other amortization entries. Only the key member and default
            /// differ, so a general amortization-plan error stays distinct from the removal error
            /// above.
            /// </summary>
            public static TranslatorValueWrapper AmortizationPlanError
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AmortizationPlanError, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AmortizationPlanError_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper SalesContractDocuments
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SalesContractDocuments, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_SalesContractDocuments_DefaultValue) };
                }
            }
            /// <summary>
            /// Only the wording lives here. This getter does no comparison against zero and returns
            /// the same kind of wrapper whatever the plan holds.
            /// </summary>
            public static TranslatorValueWrapper PaymentPlanMoreThanZero
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _PaymentPlanMoreThanZero, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_PaymentPlanMoreThanZero_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper PaymentPlanTotalValue
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _PaymentPlanTotalValue, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_PaymentPlanTotalValue_DefaultValue) };
                }
            }
            /// <summary>
            /// Returns its wrapper regardless of form state. Deciding that none of the fields were
            /// filled is left to the caller that picks this sentence.
            /// </summary>
            public static TranslatorValueWrapper AtLeastOneFieldWritten
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AtLeastOneFieldWritten, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AtLeastOneFieldWritten_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper PaymentPlanError
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _PaymentPlanError, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_PaymentPlanError_DefaultValue) };
                }
            }
            /// <summary>
            /// The Request and Amendment variants are two independent keys. Neither getter takes
            /// input, so the questionnaire screen itself must choose which one applies.
            /// </summary>
            public static TranslatorValueWrapper EmptySectionQuestionnaireRequest
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _EmptySectionQuestionnaireRequest, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_EmptySectionQuestionnaireRequest_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper EmptySectionQuestionnaireAmendment
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _EmptySectionQuestionnaireAmendment, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_EmptySectionQuestionnaireAmendment_DefaultValue) };
                }
            }
            /// <summary>
            /// A long name, but the construction is identical. The key member and default member
            /// must carry the full name, including every word, for the pairing to compile.
            /// </summary>
            public static TranslatorValueWrapper SalesContractCannotGoAcknowledgeWithoutWarrantiesInfo
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SalesContractCannotGoAcknowledgeWithoutWarrantiesInfo, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_SalesContractCannotGoAcknowledgeWithoutWarrantiesInfo_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper ErrorCreatingCompanyEvaluationInstance
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ErrorCreatingCompanyEvaluationInstance, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_ErrorCreatingCompanyEvaluationInstance_DefaultValue) };
                }
            }
            /// <summary>
            /// Error1 and Error2 are separate sentences whose numeric suffix is part of both the
            /// property and key member names. That number alone tells them apart, so swapping them
            /// at a call site silently shows the other text.
            /// </summary>
            public static TranslatorValueWrapper SIIFAuthorizationCode_Error1
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SIIFAuthorizationCode_Error1, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_SIIFAuthorizationCode_Error1_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper SIIFAuthorizationCode_Error2
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SIIFAuthorizationCode_Error2, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_SIIFAuthorizationCode_Error2_DefaultValue) };
                }
            }
            /// <summary>
            /// Despite the file-name wording, this is built like the messages, with the same scope
            /// and a string default. Any code naming a file from it receives a translatable
            /// sentence, not a computed file name.
            /// </summary>
            public static TranslatorValueWrapper SuppliersInterestedInReplying_FileName
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SuppliersInterestedInReplying_FileName, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_SuppliersInterestedInReplying_FileName_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper ContractValue_Error
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ContractValue_Error, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_ContractValue_Error_DefaultValue) };
                }
            }
            /// <summary>
            /// Provides the text for a case with no items. The getter does not inspect any item
            /// list and returns the same wrapper shape every time.
            /// </summary>
            public static TranslatorValueWrapper SIIFCommitmentValidation_NoItems
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SIIFCommitmentValidation_NoItems, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_SIIFCommitmentValidation_NoItems_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper PriceListQuestionImportError
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _PriceListQuestionImportError, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_PriceListQuestionImportError_DefaultValue) };
                }
            }
            /// <summary>
            /// Each of the three procedure-edit validations here maps to its own key. The getters
            /// inspect no compliance, percentage or liability value; they only return wording.
            /// </summary>
            public static TranslatorValueWrapper ProcedureEditComplianceValidation
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ProcedureEditComplianceValidation, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_ProcedureEditComplianceValidation_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper ProcedureEditComplianceWagesPercentageValidation
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ProcedureEditComplianceWagesPercentageValidation, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_ProcedureEditComplianceWagesPercentageValidation_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper ProcedureEditCivilLiabilityValidation
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ProcedureEditCivilLiabilityValidation, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_ProcedureEditCivilLiabilityValidation_DefaultValue) };
                }
            }
            /// <summary>
            /// PartialAward and TotalAward form a pair by name. Each getter builds its wrapper
            /// independently, so changing one key member leaves the other untouched.
            /// </summary>
            public static TranslatorValueWrapper PartialAward
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _PartialAward, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_PartialAward_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper TotalAward
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _TotalAward, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_TotalAward_DefaultValue) };
                }
            }
            /// <summary>
            /// Three removal-refusal sentences follow, differing only in their key and default
            /// members. They share the scope and wrapper shape, so the screen code is the only
            /// thing distinguishing them.
            /// </summary>
            public static TranslatorValueWrapper AwardQualificationItemNoteRemoveNotAllowed
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AwardQualificationItemNoteRemoveNotAllowed, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AwardQualificationItemNoteRemoveNotAllowed_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper AwardQualificationItemNonComplianceRemoveNotAllowed
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AwardQualificationItemNonComplianceRemoveNotAllowed, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AwardQualificationItemNonComplianceRemoveNotAllowed_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper AwardQualificationItemNoteRemoveActionUserNotAllowed
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AwardQualificationItemNoteRemoveActionUserNotAllowed, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AwardQualificationItemNoteRemoveActionUserNotAllowed_DefaultValue) };
                }
            }
            /// <summary>
            /// Title-like text still built as a message entry. Its default comes from
            /// _ReceivedObjectionsTitleMessage_DefaultValue like every other entry here.
            /// </summary>
            public static TranslatorValueWrapper ReceivedObjectionsTitleMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ReceivedObjectionsTitleMessage, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_ReceivedObjectionsTitleMessage_DefaultValue) };
                }
            }
            /// <summary>
            /// A fieldset title that gets MessageType scope like everything else in this group, so
            /// title texts and messages are not separated by scope.
            /// </summary>
            public static TranslatorValueWrapper AwardMapFieldsetTitle
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AwardMapFieldsetTitle, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AwardMapFieldsetTitle_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper AwardDocumentsSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AwardDocumentsSelectionValidation, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AwardDocumentsSelectionValidation_DefaultValue) };
                }
            }
            /// <summary>
            /// An action label of the same construction. The wrapper carries only text keys and a
            /// default, not any action to perform.
            /// </summary>
            public static TranslatorValueWrapper UploadDocumentsActionLabel
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UploadDocumentsActionLabel, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_UploadDocumentsActionLabel_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper AwardNonComplianceJustificationRequired
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AwardNonComplianceJustificationRequired, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AwardNonComplianceJustificationRequired_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper AwardOtherNonComplianceTypeRequired
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AwardOtherNonComplianceTypeRequired, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AwardOtherNonComplianceTypeRequired_DefaultValue) };
                }
            }
            /// <summary>
            /// AwardEvaluationSheet and AwardEvaluationResume are separate keys. Using one in place
            /// of the other changes only the text shown.
            /// </summary>
            public static TranslatorValueWrapper AwardEvaluationSheet
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AwardEvaluationSheet, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AwardEvaluationSheet_DefaultValue) };
                }
            }
            public static TranslatorValueWrapper AwardEvaluationResume
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AwardEvaluationResume, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_AwardEvaluationResume_DefaultValue) };
                }
            }
            /// <summary>
            /// Last entry of the group. New entries can follow it in the same shape, since each
            /// property stands alone and nothing here enumerates them.
            /// </summary>
            public static TranslatorValueWrapper ReportDetailsSupportTitle
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ReportDetailsSupportTitle, ScopeCode = SentenceTypeDataContract.MessageType, DefaultValue = new StringValueWrapper(_ReportDetailsSupportTitle_DefaultValue) };
                }
            }
        }
        #endregion

    }
}
