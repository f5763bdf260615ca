/*
 * Exposes a set of screen sentences as static read-only properties, each returning a
 * TranslatorValueWrapper that bundles a screen code, a scope code and a default string. The
 * getters share no mutable state. Each read builds a new wrapper from two static values of the
 * enclosing classes: a code field, and a matching field with the same name plus _DefaultValue.
 * Every property here sets ScopeCode to SentenceTypeDataContract.None, so the code and default
 * text are what tell sentences apart. No call order is needed, and because both classes are static
 * and partial, other declarations may add members beside these.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>
    /// Some Helpers Methods to be use on Views.
    /// </summary>
    public static partial class BusinessLineSentences
    {
        #region Tendering Sentences

        public static partial class TenderingMessages
        {
            /// <summary>
            /// Each read allocates a new wrapper, so two reads give distinct objects. A caller that
            /// changes its copy does not affect what the next caller receives.
            /// </summary>
            public static TranslatorValueWrapper RequestProposalListFinishTaskSuccess
            {
                get
                {
                    // The object initializer runs the parameterless constructor and then sets the
                    // three properties. ScreenCode and DefaultValue both come from the
                    // _RequestProposalListFinishTaskSuccess name pair.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestProposalListFinishTaskSuccess,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_RequestProposalListFinishTaskSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The code field _RequestViewBuyerSideInitializeCancelledMsg goes to ScreenCode. Its
            /// _DefaultValue partner is passed to a new StringValueWrapper, not assigned raw.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideInitializeCancelledMsg
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideInitializeCancelledMsg,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_RequestViewBuyerSideInitializeCancelledMsg_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Callers reach this statically as
            /// BusinessLineSentences.TenderingMessages.RequestViewBuyerSideInitializeSuspenedMsg,
            /// so renaming the property breaks them at compile time rather than at runtime.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideInitializeSuspenedMsg
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideInitializeSuspenedMsg,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_RequestViewBuyerSideInitializeSuspenedMsg_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// ScopeCode is fixed at SentenceTypeDataContract.None here, as in every property of
            /// this class shown, so no per-call scope choice is made.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideDownloadInterestedBiddersExcelSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideDownloadInterestedBiddersExcelSuccess,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_RequestViewBuyerSideDownloadInterestedBiddersExcelSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This error sentence has its own code and default fields, separate from the success
            /// property above. Changing one pair's values leaves the other wrapper as it was.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideDownloadInterestedBiddersExcelError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideDownloadInterestedBiddersExcelError,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_RequestViewBuyerSideDownloadInterestedBiddersExcelError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Nothing is cached, so each access allocates a wrapper and a StringValueWrapper. For
            /// example, reading this inside a loop over 10 rows creates 10 of each.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideSuspendRequestSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideSuspendRequestSuccess,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_RequestViewBuyerSideSuspendRequestSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// A new sentence copies this shape and needs both the code field and its _DefaultValue
            /// field declared. A property that names an undeclared field does not compile.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideUnsuspendRequestSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideUnsuspendRequestSuccess,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_RequestViewBuyerSideUnsuspendRequestSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// DefaultValue receives a StringValueWrapper built from
            /// _RequestViewBuyerSideTerminateReplyReceptionSuccess_DefaultValue, not the string
            /// field itself, keeping the same shape as every sibling.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideTerminateReplyReceptionSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideTerminateReplyReceptionSuccess,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_RequestViewBuyerSideTerminateReplyReceptionSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// For example, a read yields ScreenCode equal to
            /// _RequestViewBuyerSideCancelRequestSuccess and ScopeCode equal to
            /// SentenceTypeDataContract.None. DefaultValue wraps
            /// _RequestViewBuyerSideCancelRequestSuccess_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideCancelRequestSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideCancelRequestSuccess,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_RequestViewBuyerSideCancelRequestSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// There is a getter and no setter, so callers cannot replace this sentence. Changes
            /// they make to the returned wrapper do not reach later reads.
            /// </summary>
            public static TranslatorValueWrapper RequestViewBuyerSideCouldNotCancelRequest
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestViewBuyerSideCouldNotCancelRequest,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_RequestViewBuyerSideCouldNotCancelRequest_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The three SelectPeriodForAttestation properties differ only in which field pair they
            /// read. If two of those code fields held the same value, their wrappers would share a
            /// ScreenCode.
            /// </summary>
            public static TranslatorValueWrapper SelectPeriodForAttestationAddPeriodValidationError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SelectPeriodForAttestationAddPeriodValidationError,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_SelectPeriodForAttestationAddPeriodValidationError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The multiple-periods variant reads
            /// _SelectPeriodForAttestationAddPeriodValidationMultiplePeriodsError and its own
            /// _DefaultValue field, not the pair used just above. Each keeps its own default text.
            /// </summary>
            public static TranslatorValueWrapper SelectPeriodForAttestationAddPeriodValidationMultiplePeriodsError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SelectPeriodForAttestationAddPeriodValidationMultiplePeriodsError,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_SelectPeriodForAttestationAddPeriodValidationMultiplePeriodsError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The getter does no checking of its fields, so whatever
            /// _SelectPeriodForAttestationSaveValidationError and its default hold passes straight
            /// into the wrapper.
            /// </summary>
            public static TranslatorValueWrapper SelectPeriodForAttestationSaveValidationError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SelectPeriodForAttestationSaveValidationError,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_SelectPeriodForAttestationSaveValidationError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// No getter reads another property, so reordering properties or deleting one affects
            /// only the callers of that property.
            /// </summary>
            public static TranslatorValueWrapper SupplierEvaluationQuestAlreadyExists
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SupplierEvaluationQuestAlreadyExists,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_SupplierEvaluationQuestAlreadyExists_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This sentence shares a prefix with SupplierEvaluationQuestAlreadyExists but reads a
            /// separate field pair. Editing one pair changes only its own wrapper.
            /// </summary>
            public static TranslatorValueWrapper SupplierEvaluationQuestEditLocationAlreadyExists
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SupplierEvaluationQuestEditLocationAlreadyExists,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_SupplierEvaluationQuestEditLocationAlreadyExists_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// There is no null guard here: a null in either field goes straight into the
            /// initializer. What happens next rests on TranslatorValueWrapper and
            /// StringValueWrapper.
            /// </summary>
            public static TranslatorValueWrapper SupplierIdentification
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SupplierIdentification,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_SupplierIdentification_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// For example, each read of TimelineShowButton returns a new wrapper carrying
            /// _TimelineShowButton as ScreenCode, a StringValueWrapper around
            /// _TimelineShowButton_DefaultValue, and ScopeCode None.
            /// </summary>
            public static TranslatorValueWrapper TimelineShowButton
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TimelineShowButton,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_TimelineShowButton_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Show and hide have separate properties and separate field pairs, so their codes and
            /// default strings are set independently of each other.
            /// </summary>
            public static TranslatorValueWrapper TimelineHideButton
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TimelineHideButton,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_TimelineHideButton_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// TenderingMessages is static and cannot be instantiated, so this property is always
            /// read directly off the type, with no object to create first.
            /// </summary>
            public static TranslatorValueWrapper ViewBiddersList
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ViewBiddersList,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ViewBiddersList_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Only _ViewBiddersRepliesList and its _DefaultValue field feed this wrapper.
            /// ViewBiddersList above uses its own pair, even though the names overlap.
            /// </summary>
            public static TranslatorValueWrapper ViewBiddersRepliesList
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ViewBiddersRepliesList,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ViewBiddersRepliesList_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Declaration order has no effect at runtime because each getter stands alone. These
            /// DeliveryPanel properties can sit among unrelated ones without any ordering rule.
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelNoActions
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelNoActions,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_DeliveryPanelNoActions_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This sentence uses the None scope like its neighbours. A sentence needing another
            /// SentenceTypeDataContract value would set that in its own initializer, not here.
            /// </summary>
            public static TranslatorValueWrapper ProcedureStateInvalidSubmission
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureStateInvalidSubmission,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ProcedureStateInvalidSubmission_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The class keeps no reference to the wrapper it returns. The caller may store or
            /// alter it, and no static state is shared.
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelProposalsSubmited
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelProposalsSubmited,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_DeliveryPanelProposalsSubmited_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// The getter only reads static fields and allocates objects, with no static writes.
            /// Concurrent reads from several threads do not change anything this class holds.
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelExternalProposalSubmited
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelExternalProposalSubmited,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_DeliveryPanelExternalProposalSubmited_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The SubmissionProblem variants below read their own field pairs, not
            /// _DeliveryPanelSubmissionProblem. Changing this sentence's fields leaves those
            /// wrappers as they were.
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelSubmissionProblem
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelSubmissionProblem,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_DeliveryPanelSubmissionProblem_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The fields are read at the moment of each access. If
            /// _DeliveryPanelSubmissionAmendmentsMsg_DefaultValue changed between two reads, the
            /// second wrapper would carry the new value.
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelSubmissionAmendmentsMsg
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelSubmissionAmendmentsMsg,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_DeliveryPanelSubmissionAmendmentsMsg_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The StringValueWrapper is created inside this call and is not shared between reads.
            /// Each outer wrapper owns its own default-value object.
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelSubmissionProblemErrorClosingQuestionnaire
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelSubmissionProblemErrorClosingQuestionnaire,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_DeliveryPanelSubmissionProblemErrorClosingQuestionnaire_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This is built the same way as its siblings, from
            /// _DeliveryPanelSubmissionProblemErrorExecutingActionForProposal and its matching
            /// _DefaultValue field. Only that pair decides its content.
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelSubmissionProblemErrorExecutingActionForProposal
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelSubmissionProblemErrorExecutingActionForProposal,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_DeliveryPanelSubmissionProblemErrorExecutingActionForProposal_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The ProposalReason sentence is separate from the ForProposal one above. Both exist
            /// side by side, and neither getter depends on the other.
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelSubmissionProblemErrorExecutingActionProposalReason
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelSubmissionProblemErrorExecutingActionProposalReason,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_DeliveryPanelSubmissionProblemErrorExecutingActionProposalReason_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The three assignments run in initializer order: ScreenCode, then ScopeCode, then
            /// DefaultValue. No step reads a value set by an earlier one.
            /// </summary>
            public static TranslatorValueWrapper DeliveryPanelSubmissionProblemErrorWithdrawNotAvailableForNegotiation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeliveryPanelSubmissionProblemErrorWithdrawNotAvailableForNegotiation,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_DeliveryPanelSubmissionProblemErrorWithdrawNotAvailableForNegotiation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This wrapper pairs _OpportunityDossierChangeMainInfoOpportunityDossierExists with
            /// its default string. The error sentence that follows uses a different pair.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierChangeMainInfoOpportunityDossierExists
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OpportunityDossierChangeMainInfoOpportunityDossierExists,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierChangeMainInfoOpportunityDossierExists_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The getter has no parameters, so this sentence's content is fixed by its two fields
            /// and cannot vary with any caller input.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierChangeMainInfoError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OpportunityDossierChangeMainInfoError,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierChangeMainInfoError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The ChooseProcedureProfile properties below all use the same three-property shape.
            /// Only the field pair changes from one to the next.
            /// </summary>
            public static TranslatorValueWrapper ChooseProcedureProfileCatalogNotFound
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChooseProcedureProfileCatalogNotFound,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ChooseProcedureProfileCatalogNotFound_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This reads _ChooseProcedureProfileJustificationMandatory and its _DefaultValue
            /// field. Swapping either field for another name would attach the wrong text to this
            /// code.
            /// </summary>
            public static TranslatorValueWrapper ChooseProcedureProfileJustificationMandatory
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChooseProcedureProfileJustificationMandatory,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ChooseProcedureProfileJustificationMandatory_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// A new wrapper is returned on each read, so comparing two reads by reference gives
            /// false even though their contents match.
            /// </summary>
            public static TranslatorValueWrapper ChooseProcedureProfileNoAvailableProcedure
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChooseProcedureProfileNoAvailableProcedure,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ChooseProcedureProfileNoAvailableProcedure_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Both values come from fields of the same base name, which keeps the code and its
            /// default text in step when a maintainer searches for either.
            /// </summary>
            public static TranslatorValueWrapper ChooseProcedureProfileNoValidationFile
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChooseProcedureProfileNoValidationFile,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ChooseProcedureProfileNoValidationFile_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This getter has no branch, so every read follows the same path and returns a wrapper
            /// built the same way.
            /// </summary>
            public static TranslatorValueWrapper ChooseProcedureProfileProcedureNoLongerAvailable
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChooseProcedureProfileProcedureNoLongerAvailable,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ChooseProcedureProfileProcedureNoLongerAvailable_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The success sentence reads _ChooseProcedureProfileSwitchSuccessfully. The property
            /// below reads _ChooseProcedureProfileSwitchUNSuccessfully, so the two outcomes stay
            /// distinct.
            /// </summary>
            public static TranslatorValueWrapper ChooseProcedureProfileSwitchSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChooseProcedureProfileSwitchSuccessfully,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ChooseProcedureProfileSwitchSuccessfully_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The name is used as declared, so callers must match
            /// ChooseProcedureProfileSwitchUNSuccessfully exactly, including the letter case of UN.
            /// </summary>
            public static TranslatorValueWrapper ChooseProcedureProfileSwitchUNSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChooseProcedureProfileSwitchUNSuccessfully,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ChooseProcedureProfileSwitchUNSuccessfully_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The mandatory-price sentence draws only on its own field pair. The mandatory
            /// contract-type and lots sentences below each read their own.
            /// </summary>
            public static TranslatorValueWrapper ChooseProcedureProfileMandatoryPrice
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChooseProcedureProfileMandatoryPrice,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ChooseProcedureProfileMandatoryPrice_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Like the others, this uses SentenceTypeDataContract.None as its scope. Only
            /// _ChooseProcedureProfileMandatoryContractType and its default set this wrapper apart.
            /// </summary>
            public static TranslatorValueWrapper ChooseProcedureProfileMandatoryContractType
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChooseProcedureProfileMandatoryContractType,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ChooseProcedureProfileMandatoryContractType_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This getter takes no input, so it has no state to consult: any condition the name
            /// suggests is not tested here.
            /// </summary>
            public static TranslatorValueWrapper ChooseProcedureProfileMandatoryLotsIfSelected
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChooseProcedureProfileMandatoryLotsIfSelected,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ChooseProcedureProfileMandatoryLotsIfSelected_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// InvalidContractType and MandatoryContractType above read different field pairs, so
            /// each yields its own ScreenCode and default text.
            /// </summary>
            public static TranslatorValueWrapper ChooseProcedureProfileInvalidContractType
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChooseProcedureProfileInvalidContractType,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_ChooseProcedureProfileInvalidContractType_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This is the last sentence in the class and follows the same construction:
            /// _InsufficientCredits becomes ScreenCode, and its _DefaultValue field is wrapped as
            /// DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper InsufficientCredits
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _InsufficientCredits,
                        ScopeCode = SentenceTypeDataContract.None,
                        DefaultValue = new StringValueWrapper(_InsufficientCredits_DefaultValue)
                    };
                }
            }
        }
        #endregion
    }
}
