/*
 * Exposes tendering message entries as read-only static properties nested under
 * BusinessLineSentences.TenderingMessages, each returning a TranslatorValueWrapper. Every getter
 * builds the wrapper from a pair of underscore-prefixed values: a screen code and its matching
 * _DefaultValue text, which is wrapped in a StringValueWrapper. All properties share the
 * SentenceTypeDataContract.XVergaben scope, so entries differ only by code and default text.
 * Nothing is cached or shared between reads, so callers may read the properties in any order and
 * any number of times.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
            /// <summary>
            /// Reading this property yields ScreenCode =
            /// _AttestationOtherDocumentsWithoutDescription and DefaultValue wrapping
            /// _AttestationOtherDocumentsWithoutDescription_DefaultValue; the pattern repeats for
            /// every property below with its own pair.
            /// </summary>
            public static TranslatorValueWrapper AttestationOtherDocumentsWithoutDescription
            {
                // The getter has no backing field, so two reads return two distinct wrapper
                // objects rather than one shared instance.
                get
                {
                    // The object initializer sets all three members in one expression. Because a
                    // fresh object is built each time, a caller that changes the returned wrapper
                    // alters only its own copy, and the next read starts from the original values
                    // again.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AttestationOtherDocumentsWithoutDescription,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_AttestationOtherDocumentsWithoutDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Kept separate from AttestationOtherDocumentsWithoutDescription above. Each has its
            /// own code and default pair, so editing one key or text leaves the other entry
            /// unchanged.
            /// </summary>
            public static TranslatorValueWrapper AttestationOtherDocumentsBlankSpaceDescription
            {
                get
                {
                    // The default text is passed through a new StringValueWrapper on every read
                    // rather than stored, as every getter in this class does.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AttestationOtherDocumentsBlankSpaceDescription,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_AttestationOtherDocumentsBlankSpaceDescription_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// HasDocumentsTypeClassRequired and DocumentsTypeClassRequired below are independent
            /// entries. Swapping their codes would make each property return the other's key and
            /// default text.
            /// </summary>
            public static TranslatorValueWrapper HasDocumentsTypeClassRequired
            {
                get
                {
                    // ScopeCode is the same XVergaben constant in every getter here. Changing it
                    // in one getter moves only that single entry to another scope.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _HasDocumentsTypeClassRequired,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_HasDocumentsTypeClassRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Uses the _DocumentsTypeClassRequired pair and otherwise follows the same
            /// construction as the property above.
            /// </summary>
            public static TranslatorValueWrapper DocumentsTypeClassRequired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentsTypeClassRequired,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_DocumentsTypeClassRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The property name, the code field and the default field all carry the same stem. A
            /// new entry added by copying this block must change all three together, or it will
            /// return another entry's code or text.
            /// </summary>
            public static TranslatorValueWrapper ComplyWithMinimalPurchaseFromSmallProducersRequired
            {
                get
                {
                    // No arguments or state feed into the result, so the returned values depend
                    // only on the two underscore members named here and the fixed scope.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComplyWithMinimalPurchaseFromSmallProducersRequired,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_ComplyWithMinimalPurchaseFromSmallProducersRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Same shape as its neighbours: one code, the shared scope and one wrapped default
            /// string.
            /// </summary>
            public static TranslatorValueWrapper HasItemsNotRelatedToTheArticleRequired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _HasItemsNotRelatedToTheArticleRequired,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_HasItemsNotRelatedToTheArticleRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The name is used as it stands. The getter only forwards
            /// _ProcessAssociatedWithSentenceT302Required and its default text, and does not look
            /// up or validate any other entry.
            /// </summary>
            public static TranslatorValueWrapper ProcessAssociatedWithSentenceT302Required
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcessAssociatedWithSentenceT302Required,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_ProcessAssociatedWithSentenceT302Required_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Paired with _IsPublicRequired. Like every entry here, it is read-only because only a
            /// getter is declared.
            /// </summary>
            public static TranslatorValueWrapper IsPublicRequired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _IsPublicRequired,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_IsPublicRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Returns the _DefineLotsAtLeastOneLot code with its default text. Any counting of
            /// lots happens outside this getter, which only builds the wrapper.
            /// </summary>
            public static TranslatorValueWrapper DefineLotsAtLeastOneLot
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DefineLotsAtLeastOneLot,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_DefineLotsAtLeastOneLot_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The two award-edit entries, this one and AwardEditReasonsRequired, are independent
            /// wrappers built the same way.
            /// </summary>
            public static TranslatorValueWrapper AwardEditSelectRecipients
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditSelectRecipients,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_AwardEditSelectRecipients_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Built from the _AwardEditReasonsRequired pair.
            /// </summary>
            public static TranslatorValueWrapper AwardEditReasonsRequired
            {
                get
                {
                    // The DefaultValue is constructed per call, so no StringValueWrapper instance
                    // is shared between two reads of this property.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditReasonsRequired,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_AwardEditReasonsRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The getter compares no dates itself. It only supplies the wrapper for the
            /// _PublishingPlanDateLowerThanTodayException key.
            /// </summary>
            public static TranslatorValueWrapper PublishingPlanDateLowerThanTodayException
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PublishingPlanDateLowerThanTodayException,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_PublishingPlanDateLowerThanTodayException_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Plural counterpart of PublishRequestDateDefinedInPast below. The two names differ by
            /// one letter, so check which one a caller uses before renaming either.
            /// </summary>
            public static TranslatorValueWrapper PublishRequestDatesDefinedInPast
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PublishRequestDatesDefinedInPast,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_PublishRequestDatesDefinedInPast_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Singular form, backed by its own _PublishRequestDateDefinedInPast pair rather than
            /// the plural entry's.
            /// </summary>
            public static TranslatorValueWrapper PublishRequestDateDefinedInPast
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PublishRequestDateDefinedInPast,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_PublishRequestDateDefinedInPast_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// For example, reading EvaluationCriteria gives ScreenCode = _EvaluationCriteria,
            /// ScopeCode = XVergaben and DefaultValue wrapping _EvaluationCriteria_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper EvaluationCriteria
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EvaluationCriteria,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_EvaluationCriteria_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// InvitedBiddersFile and InterestedBiddersFile below are separate entries with
            /// separate code and default pairs.
            /// </summary>
            public static TranslatorValueWrapper InvitedBiddersFile
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _InvitedBiddersFile,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_InvitedBiddersFile_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Built from the _InterestedBiddersFile pair in the same way as the entry above.
            /// </summary>
            public static TranslatorValueWrapper InterestedBiddersFile
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _InterestedBiddersFile,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_InterestedBiddersFile_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// RequestWasSuspended and WasSuspendedReason below are two distinct keys. Reading one
            /// never yields the other's code.
            /// </summary>
            public static TranslatorValueWrapper RequestWasSuspended
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestWasSuspended,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_RequestWasSuspended_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Follows the shared construction with the _WasSuspendedReason pair.
            /// </summary>
            public static TranslatorValueWrapper WasSuspendedReason
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _WasSuspendedReason,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_WasSuspendedReason_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// A short label entry. Its getter is identical in form to the message entries, so
            /// labels and messages are not told apart by type here.
            /// </summary>
            public static TranslatorValueWrapper TheRequest
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TheRequest,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_TheRequest_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Backed by the _ValidateAndUpdate pair. Only the two underscore values and the shared
            /// scope determine the result.
            /// </summary>
            public static TranslatorValueWrapper ValidateAndUpdate
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ValidateAndUpdate,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_ValidateAndUpdate_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// First of the five context-menu text entries: options, change, sign, add signature
            /// and remove. Each one gets its own wrapper.
            /// </summary>
            public static TranslatorValueWrapper ContextMenuOptionsText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContextMenuOptionsText,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_ContextMenuOptionsText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Uses the _ContextMenuChangeText pair.
            /// </summary>
            public static TranslatorValueWrapper ContextMenuChangeText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContextMenuChangeText,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_ContextMenuChangeText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// ContextMenuSignText and ContextMenuAddSignatureText below are different keys despite
            /// the similar wording.
            /// </summary>
            public static TranslatorValueWrapper ContextMenuSignText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContextMenuSignText,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_ContextMenuSignText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Built from _ContextMenuAddSignatureText and its default text.
            /// </summary>
            public static TranslatorValueWrapper ContextMenuAddSignatureText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContextMenuAddSignatureText,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_ContextMenuAddSignatureText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Last of the context-menu entries, backed by the _ContextMenuRemoveText pair.
            /// </summary>
            public static TranslatorValueWrapper ContextMenuRemoveText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContextMenuRemoveText,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_ContextMenuRemoveText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// First of three missing-date entries. This one, DRPublishingDateMissing and
            /// JOUEPublishDateMissing each carry independent code and default pairs.
            /// </summary>
            public static TranslatorValueWrapper DueDateForReceivingRepliesMissing
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DueDateForReceivingRepliesMissing,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_DueDateForReceivingRepliesMissing_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The name is used as it stands. The getter forwards the _DRPublishingDateMissing
            /// pair.
            /// </summary>
            public static TranslatorValueWrapper DRPublishingDateMissing
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DRPublishingDateMissing,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_DRPublishingDateMissing_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Built from _JOUEPublishDateMissing with the same XVergaben scope as the other
            /// missing-date entries.
            /// </summary>
            public static TranslatorValueWrapper JOUEPublishDateMissing
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _JOUEPublishDateMissing,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_JOUEPublishDateMissing_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// ProcedureHasToBePublic and ProcedureCantBePublic below are separate entries. The
            /// getters do not decide which applies; they only build the wrappers.
            /// </summary>
            public static TranslatorValueWrapper ProcedureHasToBePublic
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureHasToBePublic,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_ProcedureHasToBePublic_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Uses the _ProcedureCantBePublic pair.
            /// </summary>
            public static TranslatorValueWrapper ProcedureCantBePublic
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureCantBePublic,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_ProcedureCantBePublic_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// First of the procurement-contract entries, which follow the same construction as
            /// every other property here.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractAddNonCompliance
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcurementContractAddNonCompliance,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_ProcurementContractAddNonCompliance_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Returns the wrapper for _CancelProcurementContractModificationSuccess.
            /// </summary>
            public static TranslatorValueWrapper CancelProcurementContractModificationSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CancelProcurementContractModificationSuccess,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_CancelProcurementContractModificationSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Built from the _ApplyProcurementContractModificationCannotApplyInState pair. No
            /// state value is inspected inside the getter.
            /// </summary>
            public static TranslatorValueWrapper ApplyProcurementContractModificationCannotApplyInState
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplyProcurementContractModificationCannotApplyInState,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_ApplyProcurementContractModificationCannotApplyInState_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Backed by the _NonDefinedMessageLabel pair, in the same scope as the others.
            /// </summary>
            public static TranslatorValueWrapper NonDefinedMessageLabel
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NonDefinedMessageLabel,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_NonDefinedMessageLabel_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// First of the numbered XVergabeError entries (500, 501, 502, 503 and 512). Each has
            /// its own code and default pair, and the getters attach no meaning to the numbers.
            /// </summary>
            public static TranslatorValueWrapper XVergabeError500
            {
                get
                {
                    // Aside from the names, the only difference between the numbered error getters
                    // is which underscore pair they read.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _XVergabeError500,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_XVergabeError500_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Uses the _XVergabeError501 pair.
            /// </summary>
            public static TranslatorValueWrapper XVergabeError501
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _XVergabeError501,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_XVergabeError501_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Uses the _XVergabeError502 pair.
            /// </summary>
            public static TranslatorValueWrapper XVergabeError502
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _XVergabeError502,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_XVergabeError502_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Uses the _XVergabeError503 pair.
            /// </summary>
            public static TranslatorValueWrapper XVergabeError503
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _XVergabeError503,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_XVergabeError503_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The numbered entries do not run in sequence here, since 512 follows 503. Adding
            /// another number means adding another full property block with its own pair.
            /// </summary>
            public static TranslatorValueWrapper XVergabeError512
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _XVergabeError512,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_XVergabeError512_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// First of two mandatory-warning entries. This one and
            /// XVergabeDescriptionMandatoryWarning below are built identically apart from their
            /// keys.
            /// </summary>
            public static TranslatorValueWrapper XVergabePlaceOfDeliveryCityMandatoryWarning
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _XVergabePlaceOfDeliveryCityMandatoryWarning,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_XVergabePlaceOfDeliveryCityMandatoryWarning_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Uses the _XVergabeDescriptionMandatoryWarning pair.
            /// </summary>
            public static TranslatorValueWrapper XVergabeDescriptionMandatoryWarning
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _XVergabeDescriptionMandatoryWarning,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_XVergabeDescriptionMandatoryWarning_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// FinancialSettingsAmendmentChanges and FinancialSettingsAmendmentChangesFirst below
            /// are separate keys with separate default texts.
            /// </summary>
            public static TranslatorValueWrapper FinancialSettingsAmendmentChanges
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FinancialSettingsAmendmentChanges,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_FinancialSettingsAmendmentChanges_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Built from the _FinancialSettingsAmendmentChangesFirst pair.
            /// </summary>
            public static TranslatorValueWrapper FinancialSettingsAmendmentChangesFirst
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FinancialSettingsAmendmentChangesFirst,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_FinancialSettingsAmendmentChangesFirst_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// FinancialSettingsYesText and FinancialSettingsNoText below are independent entries.
            /// Each read builds a new wrapper for the one requested.
            /// </summary>
            public static TranslatorValueWrapper FinancialSettingsYesText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FinancialSettingsYesText,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_FinancialSettingsYesText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Uses the _FinancialSettingsNoText pair.
            /// </summary>
            public static TranslatorValueWrapper FinancialSettingsNoText
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FinancialSettingsNoText,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_FinancialSettingsNoText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Final entry, built from the _FinishProcurementContractModificationInternalError pair
            /// with the same scope and construction as every property above.
            /// </summary>
            public static TranslatorValueWrapper FinishProcurementContractModificationInternalError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _FinishProcurementContractModificationInternalError,
                        ScopeCode = SentenceTypeDataContract.XVergaben,
                        DefaultValue = new StringValueWrapper(_FinishProcurementContractModificationInternalError_DefaultValue)
                    };
                }
            }
        }
    }
}
