/*
 * Exposes tendering-phase screen messages as read-only static properties, each of which builds a
 * TranslatorValueWrapper when it is read, from two underscore-prefixed members named after the
 * property: the plain one becomes ScreenCode, and the one ending in _DefaultValue is wrapped in a
 * StringValueWrapper as DefaultValue. Every property here sets ScopeCode to
 * SentenceTypeDataContract.ScreenMessage. Nothing is cached or shared between reads, and there is
 * no call order to respect. The reply state change texts come mostly in pairs of a short sentence
 * and a Description sentence, followed by single assessment and procedure messages.
 */
using Fenlalio.CommonLibrary.MvcBase.Settings;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        /// <summary>
        /// Translatable strings related to Tendering Phase
        /// </summary>
        public static partial class TenderingMessages
        {

            /// <summary>
            /// Returns the Description sentence for the under-negotiation reply state change event,
            /// and shows the template every property below repeats: one member stem supplies both
            /// the key and, with the _DefaultValue suffix, the default text.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventUnderNegotiationDescription
            {
                // Only a getter is declared, so callers can read the wrapper but cannot assign a
                // different one to the property.
                get
                {
                    // A new wrapper is built on each read and nothing is cached, so a caller that
                    // changes ScreenCode, ScopeCode or DefaultValue on the returned value does not
                    // affect other callers or later reads of this property.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventUnderNegotiationDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventUnderNegotiationDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Short sentence for the pre-selected reply state change event;
            /// RaiseReplyStateChangeEventPreSelectedDescription right after it holds the longer
            /// text, and the two draw on separate code and default members.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventPreSelected
            {
                get
                {
                    // Both ScreenCode and DefaultValue come from members sharing the PreSelected
                    // stem; if one reference is pointed at a different stem and the other is not,
                    // the key and its default text no longer describe the same sentence.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventPreSelected,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventPreSelected_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Longer text paired with RaiseReplyStateChangeEventPreSelected, built the same way
            /// but from the members ending in PreSelectedDescription.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventPreSelectedDescription
            {
                get
                {
                    // The StringValueWrapper is constructed inside the initializer, so each read
                    // also gets its own default-text wrapper.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventPreSelectedDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventPreSelectedDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Short sentence for the excluded reply state change event; its Description
            /// counterpart follows.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventExcluded
            {
                get
                {
                    // ScopeCode is fixed to SentenceTypeDataContract.ScreenMessage here as in
                    // every property of this class part; a caller needing another scope has to set
                    // it on the returned wrapper, and that leaves the next read of this property
                    // unchanged.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventExcluded,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventExcluded_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Description text for the excluded event, read from the ExcludedDescription code and
            /// default members.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventExcludedDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventExcludedDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventExcludedDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Short sentence for the pre-awarded reply state change event, paired with
            /// RaiseReplyStateChangeEventPreAwardedDescription.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventPreAwarded
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventPreAwarded,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventPreAwarded_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Description text for the pre-awarded event; like its short companion it is computed
            /// per read, so each access costs one TranslatorValueWrapper and one
            /// StringValueWrapper.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventPreAwardedDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventPreAwardedDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventPreAwardedDescription_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Short sentence for the awarded reply state change event, the first of an award group
            /// that continues with cancelled, refused-by-supplier and refused-by-buyer entries.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventAwarded
            {
                get
                {
                    // The getter takes no arguments and writes no shared state; it only reads the
                    // two class members, so repeated reads give equivalent wrappers as long as
                    // those members hold the same values.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventAwarded,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventAwarded_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Description text for the awarded event, keyed by
            /// _RaiseReplyStateChangeEventAwardedDescription.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventAwardedDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventAwardedDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventAwardedDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Short sentence for the award-cancelled reply state change event, paired with its
            /// Description sibling below.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventAwardCancelled
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventAwardCancelled,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventAwardCancelled_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Description text for the award-cancelled event.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventAwardCancelledDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventAwardCancelledDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventAwardCancelledDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Short sentence for the reply state change event in which the supplier refuses the
            /// award; the buyer-side refusal has its own key further down.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventAwardRefusedBySupplier
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventAwardRefusedBySupplier,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventAwardRefusedBySupplier_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Description text for the supplier-refused award event.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventAwardRefusedBySupplierDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventAwardRefusedBySupplierDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventAwardRefusedBySupplierDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Short sentence for the reply state change event in which the buyer refuses the
            /// award, kept apart from the supplier-side entry above.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventAwardRefusedByBuyer
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventAwardRefusedByBuyer,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventAwardRefusedByBuyer_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Description text for the buyer-refused award event.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventAwardRefusedByBuyerDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventAwardRefusedByBuyerDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventAwardRefusedByBuyerDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Short sentence for the contracted reply state change event, followed by its
            /// description and then the contract-cancelled pair.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventContracted
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventContracted,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventContracted_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Description text for the contracted event.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventContractedDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventContractedDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventContractedDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Short sentence for the contract-cancelled reply state change event.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventContractCancelled
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventContractCancelled,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventContractCancelled_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Description text for the contract-cancelled event.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventContractCancelledDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventContractCancelledDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventContractCancelledDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Short sentence for the lost reply state change event; as a worked trace, reading it
            /// yields ScreenCode equal to _RaiseReplyStateChangeEventLost, ScopeCode equal to
            /// ScreenMessage, and DefaultValue wrapping
            /// _RaiseReplyStateChangeEventLost_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventLost
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventLost,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventLost_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Description text for the lost event.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventLostDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventLostDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventLostDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Short sentence for the request-cancelled reply state change event; it and the
            /// request-expired pair end the reply state change texts.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventRequestCancelled
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventRequestCancelled,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventRequestCancelled_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Description text for the request-cancelled event.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventRequestCancelledDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventRequestCancelledDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventRequestCancelledDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Short sentence for the request-expired reply state change event.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventRequestExpired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventRequestExpired,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventRequestExpired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Description text for the request-expired event; after it the properties turn to
            /// assessment and procedure messages, none of which has a Description counterpart.
            /// </summary>
            public static TranslatorValueWrapper RaiseReplyStateChangeEventRequestExpiredDescription
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RaiseReplyStateChangeEventRequestExpiredDescription,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_RaiseReplyStateChangeEventRequestExpiredDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message for a phase whose base state does not allow assessment; a single entry built
            /// with the same code-plus-default template.
            /// </summary>
            public static TranslatorValueWrapper BaseStateOfPhaseNotAllowAssessment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BaseStateOfPhaseNotAllowAssessment,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_BaseStateOfPhaseNotAllowAssessment_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message for an assessment state that does not allow the assessment to be finished;
            /// the next property is the matching text for opening it.
            /// </summary>
            public static TranslatorValueWrapper AssessmentStateOfPhaseNotAllowFinishAssessment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AssessmentStateOfPhaseNotAllowFinishAssessment,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_AssessmentStateOfPhaseNotAllowFinishAssessment_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message for an assessment state that does not allow the assessment to be opened.
            /// </summary>
            public static TranslatorValueWrapper AssessmentStateOfPhaseNotAllowOpenAssessment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AssessmentStateOfPhaseNotAllowOpenAssessment,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_AssessmentStateOfPhaseNotAllowOpenAssessment_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Validation error text for assessment in the procedure inbox.
            /// </summary>
            public static TranslatorValueWrapper ProcedureInboxAssessmentValidationError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureInboxAssessmentValidationError,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureInboxAssessmentValidationError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message for a current phase that is not valid for assessment.
            /// </summary>
            public static TranslatorValueWrapper CurrentPhaseNotValidForAssessment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CurrentPhaseNotValidForAssessment,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_CurrentPhaseNotValidForAssessment_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Success message for opening an assessment; renaming this property does not rename
            /// _OpenAssessmentSucess or its _DefaultValue member, so the key stays the same unless
            /// those references change too.
            /// </summary>
            public static TranslatorValueWrapper OpenAssessmentSucess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OpenAssessmentSucess,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_OpenAssessmentSucess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Success message for finishing an assessment, keyed by _FinshAssessmentSucess and
            /// defaulted from _FinshAssessmentSucess_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper FinshAssessmentSucess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FinshAssessmentSucess,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_FinshAssessmentSucess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message stating that disqualified envelopes must have a non-conformity.
            /// </summary>
            public static TranslatorValueWrapper DisqualifiedEnvelopesMustHaveNonConformity
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DisqualifiedEnvelopesMustHaveNonConformity,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_DisqualifiedEnvelopesMustHaveNonConformity_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message for validating envelope acceptance after the opened phase.
            /// </summary>
            public static TranslatorValueWrapper ValidateEnvelopeAcceptanceAfterOpenedPhase
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidateEnvelopeAcceptanceAfterOpenedPhase,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_ValidateEnvelopeAcceptanceAfterOpenedPhase_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message stating that a justification is mandatory.
            /// </summary>
            public static TranslatorValueWrapper JustificationIsMandatory
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _JustificationIsMandatory,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_JustificationIsMandatory_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message for the check on whether an envelope's assessment state can be changed.
            /// </summary>
            public static TranslatorValueWrapper ValidateCanChangeEnvelopeAssessmentState
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidateCanChangeEnvelopeAssessmentState,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_ValidateCanChangeEnvelopeAssessmentState_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message stating that the assessment must be finished before the phase can be opened.
            /// </summary>
            public static TranslatorValueWrapper MustFinishAssessmentToOpenPhase
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MustFinishAssessmentToOpenPhase,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_MustFinishAssessmentToOpenPhase_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message for editing internal information while an amendment is in edition.
            /// </summary>
            public static TranslatorValueWrapper EditInternalInformationAmendmentInEdition
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EditInternalInformationAmendmentInEdition,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_EditInternalInformationAmendmentInEdition_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message for editing internal information when an amendment cannot be created.
            /// </summary>
            public static TranslatorValueWrapper EditIntenalInformationNotPossibelToCreateAmendment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EditIntenalInformationNotPossibelToCreateAmendment,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_EditIntenalInformationNotPossibelToCreateAmendment_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message for the case where no price list is found to export.
            /// </summary>
            public static TranslatorValueWrapper NoPriceListFoundToExport
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NoPriceListFoundToExport,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_NoPriceListFoundToExport_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Error message for cancelling a procedure request after publication.
            /// </summary>
            public static TranslatorValueWrapper CancelProcedureRequestAfterPublishError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CancelProcedureRequestAfterPublishError,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_CancelProcedureRequestAfterPublishError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// procedure team has miss assign tasks
            /// </summary>
            public static TranslatorValueWrapper ProcedureTeamHasMissAssignTasks
            {
                // Built with the same template as the others, keyed by
                // _ProcedureTeamHasMissAssignTasks and its _DefaultValue member.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureTeamHasMissAssignTasks,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureTeamHasMissAssignTasks_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// send to approval with work flow button
            /// </summary>
            public static TranslatorValueWrapper SendToApprovalWithWorkflowButton
            {
                // Built with the same template, keyed by _SendToApprovalWithWorkflowButton; like
                // every entry here it uses the ScreenMessage scope.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SendToApprovalWithWorkflowButton,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_SendToApprovalWithWorkflowButton_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message stating that lot selection is mandatory; a new message is added by copying
            /// this block, giving it a new property name and pointing both member references at one
            /// new stem.
            /// </summary>
            public static TranslatorValueWrapper LotSelectionisMandatory
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _LotSelectionisMandatory,
                        ScopeCode = SentenceTypeDataContract.ScreenMessage,
                        DefaultValue = new StringValueWrapper(_LotSelectionisMandatory_DefaultValue)
                    };
                }
            }
        }
    }
}
