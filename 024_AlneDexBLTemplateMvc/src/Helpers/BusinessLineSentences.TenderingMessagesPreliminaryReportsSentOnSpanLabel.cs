/*
 * Supplies localizable sentences as static read-only properties of a nested static class, one
 * property per message. Every getter builds and returns a new TranslatorValueWrapper. Each wrapper
 * carries three values: a screen code taken from an underscore-prefixed field with the same name
 * as the property, the scope SentenceTypeDataContract.BL, and a fallback text from the matching
 * _DefaultValue field wrapped in a StringValueWrapper. The getters take no input, keep no state
 * between reads and depend on no call order, so callers can read any property at any time.
 * Changing the text a property carries means editing its code or default field, not its getter.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {

            /// <summary>
            /// The pattern every property below repeats: the code field is the property name with a
            /// leading underscore, and the default-text field adds _DefaultValue. Renaming a
            /// property therefore means renaming both fields, or its getter stops compiling. For
            /// example, this property reads _PreliminaryReportsSentOnSpanLabel and
            /// _PreliminaryReportsSentOnSpanLabel_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper PreliminaryReportsSentOnSpanLabel
            {
                // No backing field and no cache: each read runs the initializer again, so two
                // reads give two distinct wrapper objects. A caller that changes ScreenCode on its
                // copy does not affect later reads.
                get
                {
                    // The parameterless constructor runs first, then the initializer sets
                    // ScreenCode, ScopeCode and DefaultValue in that order. ScopeCode is
                    // SentenceTypeDataContract.BL in every property of this class. DefaultValue
                    // receives a fresh StringValueWrapper around the default text, not the raw
                    // string.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PreliminaryReportsSentOnSpanLabel,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_PreliminaryReportsSentOnSpanLabel_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// First of three sentences (Winner, Qualified, Disqualified) that differ only in the
            /// fields they read. No getter takes a parameter, so code that shows a qualification
            /// result picks one of the three properties by branching in the caller.
            /// </summary>
            public static TranslatorValueWrapper AwardItemResultForProductsQualificationWinner
            {
                // Like every getter here, it returns a new object on each call, so the result can
                // be held or changed by one caller without effect on others.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardItemResultForProductsQualificationWinner,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_AwardItemResultForProductsQualificationWinner_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same shape as the Winner property, reading
            /// _AwardItemResultForProductsQualificationQualified and its _DefaultValue text; only
            /// the code and fallback differ.
            /// </summary>
            public static TranslatorValueWrapper AwardItemResultForProductsQualificationQualified
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardItemResultForProductsQualificationQualified,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_AwardItemResultForProductsQualificationQualified_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Third of the qualification-result trio; its fallback comes from
            /// _AwardItemResultForProductsQualificationDisqualified_DefaultValue, used as shown
            /// when no other text replaces it.
            /// </summary>
            public static TranslatorValueWrapper AwardItemResultForProductsQualificationDisqualified
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardItemResultForProductsQualificationDisqualified,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_AwardItemResultForProductsQualificationDisqualified_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// First of four PLACE warning sentences. They are separate properties rather than one
            /// parameterized message, so each warning has its own screen code and its own default
            /// text.
            /// </summary>
            public static TranslatorValueWrapper PLACEContractingAuthorityContactFieldsWarning
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLACEContractingAuthorityContactFieldsWarning,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_PLACEContractingAuthorityContactFieldsWarning_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _PLACEContractSubTypeMandatoryWarning as code and its _DefaultValue as
            /// fallback; the scope is the same BL value as its neighbours.
            /// </summary>
            public static TranslatorValueWrapper PLACEContractSubTypeMandatoryWarning
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLACEContractSubTypeMandatoryWarning,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_PLACEContractSubTypeMandatoryWarning_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same construction as the other PLACE warnings; changing the fallback wording means
            /// editing _PLACEBasePriceMandatoryWarning_DefaultValue, not this getter.
            /// </summary>
            public static TranslatorValueWrapper PLACEBasePriceMandatoryWarning
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLACEBasePriceMandatoryWarning,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_PLACEBasePriceMandatoryWarning_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Last PLACE warning; like the rest it needs both
            /// _PLACEDurationMeasureMandatoryWarning and
            /// _PLACEDurationMeasureMandatoryWarning_DefaultValue to exist.
            /// </summary>
            public static TranslatorValueWrapper PLACEDurationMeasureMandatoryWarning
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLACEDurationMeasureMandatoryWarning,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_PLACEDurationMeasureMandatoryWarning_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// PLACEError510, 511 and 513 form a numbered set. The number is only part of the
            /// property and field names and is never passed as a value, so each needs its own
            /// property and field pair.
            /// </summary>
            public static TranslatorValueWrapper PLACEError510
            {
                // Builds the wrapper from _PLACEError510 and _PLACEError510_DefaultValue.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLACEError510,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_PLACEError510_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same construction as PLACEError510, using the 511 code and default fields.
            /// </summary>
            public static TranslatorValueWrapper PLACEError511
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLACEError511,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_PLACEError511_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The shown set jumps from 511 to 513; this property reads _PLACEError513 and its
            /// _DefaultValue exactly as the other two read theirs.
            /// </summary>
            public static TranslatorValueWrapper PLACEError513
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PLACEError513,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_PLACEError513_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Property names are used as spelled, including "Publising". Renaming the property to
            /// correct the spelling would also require renaming both fields and updating every
            /// caller.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationPublisingContractNotice
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationPublisingContractNotice,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationPublisingContractNotice_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The failure counterpart of the property above; its code and fallback fields carry
            /// the extra "Failed" suffix, and the scope is still BL.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationPublisingContractNoticeFailed
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationPublisingContractNoticeFailed,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationPublisingContractNoticeFailed_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Contract-notice sentence whose code and fallback come from the
            /// _ExternalIntegrationAvoidContractNoticePublish fields.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationAvoidContractNoticePublish
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationAvoidContractNoticePublish,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationAvoidContractNoticePublish_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// First of a Portal, National, International trio for contract notices. The same three
            /// suffixes recur below for award notices and contract formalization, nine properties
            /// in all, each with its own fields.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationContractNoticePortal
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationContractNoticePortal,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationContractNoticePortal_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// National variant; the getter matches the Portal one apart from the
            /// _ExternalIntegrationContractNoticeNational field names.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationContractNoticeNational
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationContractNoticeNational,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationContractNoticeNational_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// International variant of the contract-notice trio, built from
            /// _ExternalIntegrationContractNoticeInternational and its default text.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationContractNoticeInternational
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationContractNoticeInternational,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationContractNoticeInternational_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Returns the wrapper for _AwardInternalCommentsRequired, with
            /// _AwardInternalCommentsRequired_DefaultValue as its fallback.
            /// </summary>
            public static TranslatorValueWrapper AwardInternalCommentsRequired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardInternalCommentsRequired,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_AwardInternalCommentsRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _AwardWithEnvelopesInvalidatedByAmendment and its _DefaultValue; the
            /// construction is identical to its neighbours.
            /// </summary>
            public static TranslatorValueWrapper AwardWithEnvelopesInvalidatedByAmendment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardWithEnvelopesInvalidatedByAmendment,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_AwardWithEnvelopesInvalidatedByAmendment_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Names are kept as spelled ("Awar"). The property and both field names share that
            /// spelling, so they must change together if any is renamed.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationPublishingAwarNotice
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationPublishingAwarNotice,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationPublishingAwarNotice_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Failure counterpart of the award-notice publishing sentence, reading the fields that
            /// end in "Failed".
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationPublishingAwarNoticeFailed
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationPublishingAwarNoticeFailed,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationPublishingAwarNoticeFailed_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Award-notice counterpart of ExternalIntegrationAvoidContractNoticePublish, with its
            /// own code and default fields.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationAvoidAwardNoticePublish
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationAvoidAwardNoticePublish,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationAvoidAwardNoticePublish_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Differs from the previous property only by the "Formalization" word in its property
            /// and field names; the two are independent and neither is built from the other.
            /// </summary>
            public static TranslatorValueWrapper ExternalFormalizationIntegrationAvoidAwardNoticePublish
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalFormalizationIntegrationAvoidAwardNoticePublish,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalFormalizationIntegrationAvoidAwardNoticePublish_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Adds "International" to the avoid-award-notice name. Like the others, it keeps its
            /// own screen code, so its text can differ from the non-international message.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationAvoidInternationalAwardNoticePublish
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationAvoidInternationalAwardNoticePublish,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationAvoidInternationalAwardNoticePublish_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Portal member of the award-notice trio, matching
            /// ExternalIntegrationContractNoticePortal in form.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationAwardNoticePortal
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationAwardNoticePortal,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationAwardNoticePortal_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// National member of the award-notice trio; it reads
            /// _ExternalIntegrationAwardNoticeNational and its default text.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationAwardNoticeNational
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationAwardNoticeNational,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationAwardNoticeNational_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// International member of the award-notice trio, built like the other two.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationAwardNoticeInternational
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationAwardNoticeInternational,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationAwardNoticeInternational_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Portal member of the contract-formalization trio, the third group using the Portal,
            /// National, International suffixes.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationContractFormalizationPortal
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationContractFormalizationPortal,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationContractFormalizationPortal_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// National member of the formalization trio; only the field names differ from the
            /// Portal getter.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationContractFormalizationNational
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationContractFormalizationNational,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationContractFormalizationNational_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// International member of the formalization trio, and the last of the nine
            /// suffix-grouped properties.
            /// </summary>
            public static TranslatorValueWrapper ExternalIntegrationContractFormalizationInternational
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ExternalIntegrationContractFormalizationInternational,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ExternalIntegrationContractFormalizationInternational_DefaultValue)
                    };
                }
            }
                        
            /// <summary>
            /// The underscore inside the name is part of it, so the fields are
            /// _ContractCession_NoSupplier and _ContractCession_NoSupplier_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper ContractCession_NoSupplier
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContractCession_NoSupplier,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ContractCession_NoSupplier_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _SalesContractModificationCannotApplyInState. The getter passes no state value
            /// in, so any state the text refers to has to be filled in by whoever uses the returned
            /// wrapper.
            /// </summary>
            public static TranslatorValueWrapper SalesContractModificationCannotApplyInState
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SalesContractModificationCannotApplyInState,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_SalesContractModificationCannotApplyInState_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Wraps _ProcurementContractModificationDocuments with its default text under the BL
            /// scope.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModificationDocuments
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcurementContractModificationDocuments,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ProcurementContractModificationDocuments_DefaultValue)
                    };
                }
            }
                        
            /// <summary>
            /// Built the same way as the message sentences, from the _AwardObjectionReplyModalTitle
            /// fields, with the same BL scope.
            /// </summary>
            public static TranslatorValueWrapper AwardObjectionReplyModalTitle
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardObjectionReplyModalTitle,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_AwardObjectionReplyModalTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// First of four Award_..._ properties whose names use underscores. The code field
            /// simply adds a leading one, giving _Award_Qualification_Fieldset.
            /// </summary>
            public static TranslatorValueWrapper Award_Qualification_Fieldset
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Award_Qualification_Fieldset,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_Award_Qualification_Fieldset_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Award_Qualification_ConfirmButton and its _DefaultValue, constructed like
            /// every other property here.
            /// </summary>
            public static TranslatorValueWrapper Award_Qualification_ConfirmButton
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Award_Qualification_ConfirmButton,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_Award_Qualification_ConfirmButton_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Paired with Award_PartyQualification_Document below. The two read different fields,
            /// so their default texts can differ.
            /// </summary>
            public static TranslatorValueWrapper Award_Qualification_Document
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Award_Qualification_Document,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_Award_Qualification_Document_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Returns the wrapper for _Award_PartyQualification_Document; the construction matches
            /// Award_Qualification_Document.
            /// </summary>
            public static TranslatorValueWrapper Award_PartyQualification_Document
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Award_PartyQualification_Document,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_Award_PartyQualification_Document_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _Modal_Close_Link_Text and its default; the scope stays BL, so it comes from
            /// the same set of sentences as everything else in this class.
            /// </summary>
            public static TranslatorValueWrapper Modal_Close_Link_Text
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _Modal_Close_Link_Text,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_Modal_Close_Link_Text_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// General modification error, built from _ProcurementContractModification_Error. The
            /// more specific variant below is a separate property, so callers choose between them
            /// explicitly.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModification_Error
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcurementContractModification_Error,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ProcurementContractModification_Error_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Extends the previous name with _AlreadyAcceptedAndSentBySupplier. It has separate
            /// fields, so it does not fall back to the general error's text.
            /// </summary>
            public static TranslatorValueWrapper ProcurementContractModification_Error_AlreadyAcceptedAndSentBySupplier
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcurementContractModification_Error_AlreadyAcceptedAndSentBySupplier,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ProcurementContractModification_Error_AlreadyAcceptedAndSentBySupplier_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Wraps _ComparativeMapCustomAwardAnalysis and its default text.
            /// </summary>
            public static TranslatorValueWrapper ComparativeMapCustomAwardAnalysis
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeMapCustomAwardAnalysis,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ComparativeMapCustomAwardAnalysis_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Built the same way as ComparativeMapCustomAwardAnalysis, from the
            /// _ComparativeMapBuyer fields.
            /// </summary>
            public static TranslatorValueWrapper ComparativeMapBuyer
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ComparativeMapBuyer,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ComparativeMapBuyer_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _ProcedureReplyEditSubmitReplyError and its _DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper ProcedureReplyEditSubmitReplyError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureReplyEditSubmitReplyError,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_ProcedureReplyEditSubmitReplyError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _SelectQuestionForVariableError. It takes no argument, so the returned wrapper
            /// carries only the code, the scope and the fallback text.
            /// </summary>
            public static TranslatorValueWrapper SelectQuestionForVariableError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SelectQuestionForVariableError,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_SelectQuestionForVariableError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Last property of the class. It follows the same pattern: new wrapper,
            /// _EAuctionsInvalidLotSelected code, BL scope and the default-text fallback.
            /// </summary>
            public static TranslatorValueWrapper EAuctionsInvalidLotSelected
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionsInvalidLotSelected,
                        ScopeCode = SentenceTypeDataContract.BL,
                        DefaultValue = new StringValueWrapper(_EAuctionsInvalidLotSelected_DefaultValue)
                    };
                }
            }
        }
    }
}
