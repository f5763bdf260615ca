/*
 * Exposes tendering notification sentences for translation through the static properties of
 * BusinessLineSentences.TenderingMessages. Each property getter builds a new
 * TranslatorValueWrapper from three pieces: the screen code in the field named after the property
 * with a leading underscore, the Notification sentence type as its scope, and the matching
 * _DefaultValue text wrapped in a StringValueWrapper. The getters keep no state and share none, so
 * they can be read in any order and as often as needed. Each read gives an equivalent but separate
 * wrapper.
 */
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OleDb;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Instances;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Data;
using Fenlalio.CommonLibrary.MvcBase.Language;
using AlneDex.Mvc.Core;
using AlneDex.MvcAux.Helpers;
using AlneDex.Mvc.Entities.Community;
using AlneDex.Services.Contracts.Entities.Marketplace;
using Fenlalio.CommonLibrary.DocumentsManager.FileExchangeManager;
using Fenlalio.CommonLibrary.DocumentsManager.DataObjects;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using System.ServiceModel;
using Fenlalio.ReferenceData.Mvc.Domain;
using AlneDex.Mvc.Entities.Marketplace;
using AlneDex.Services.Contracts.Entities.Community;
using AlneDex.Mvc.Business.Community;
using AlneDex.Mvc.Business.Marketplace;
using AlneDex.ProcurementProcedureProfile.Mvc;
using AlneDex.ProcurementProcedureProfile.Services.Marketplace;
using AlneDex.Services.Contracts.Entities.Procedure;
using Fenlalio.CommonLibrary.Common.FST;
using AlneDex.Services.Contracts.Entities.ProcurementProcedureProfile;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts.Global;
using Fenlalio.ReferenceData.Services.Contracts.Global.Country;
using Fenlalio.ReferenceData.Services.Contracts.Global.Address;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Helpers{
/// <summary>
/// Translations for Business Line.
/// </summary>
public static partial class BusinessLineSentences
{
    public static partial class TenderingMessages
    {
        /// <summary>
        /// Wrapper for the _InsufficientTimestamps sentence. Its fields follow the pattern used by
        /// every property below: the ScreenCode field and the DefaultValue field come from the same
        /// name, so the key and its fallback text stay paired.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper InsufficientTimestamps
        {
            // No caching: the getter runs its object initializer on every access, so the cost is
            // one small allocation per read.
            get
            {
                // A fresh wrapper is returned each time. A caller that changes a property on it,
                // for example ScopeCode, does not change what the next reader gets.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _InsufficientTimestamps, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_InsufficientTimestamps_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _TimestampsBalanceMessage key. It stays separate from the Unlimited,
        /// Insufficient, NoTimestamps and Expired variants below, so each balance case keeps its
        /// own key and default text.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TimestampsBalanceMessage
        {
            get
            {
                // The default text goes through StringValueWrapper rather than being assigned as a
                // raw string, because DefaultValue is set from that wrapper type in every entry
                // here.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _TimestampsBalanceMessage, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TimestampsBalanceMessage_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Unlimited-balance variant. Its fields differ from TimestampsBalanceMessage only in the
        /// backing names, so swapping the two names would silently show one case's text for the
        /// other.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TimestampsBalanceUnlimitedMessage
        {
            get
            {
                // The scope is Notification, the same as every sibling. Changing it here alone
                // would move just this sentence into a different sentence type.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _TimestampsBalanceUnlimitedMessage, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TimestampsBalanceUnlimitedMessage_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _TimestampsRequiredMessage sentence, built on each read with the
        /// Notification scope.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TimestampsRequiredMessage
        {
            get
            {
                // When adding a new entry, copy this shape exactly. Set ScreenCode and
                // DefaultValue from the same stem, and set the DefaultValue field through
                // StringValueWrapper.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _TimestampsRequiredMessage, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TimestampsRequiredMessage_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Insufficient-balance variant of the balance message. It is keyed by
        /// _TimestampsBalanceMessageInsufficient, which is a separate key from
        /// _InsufficientTimestamps at the top of the class.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TimestampsBalanceMessageInsufficient
        {
            get
            {
                // The two insufficient-timestamp entries use different fields. Editing the default
                // text of one leaves the other unchanged.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _TimestampsBalanceMessageInsufficient, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TimestampsBalanceMessageInsufficient_DefaultValue)
                };
            }
        }

        /// <summary>
        /// No-timestamps variant of the balance message, with its own key and default text.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TimestampsBalanceMessageNoTimestamps
        {
            get
            {
                // Built on each read like the other balance variants, so callers may hold it or
                // discard it freely.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _TimestampsBalanceMessageNoTimestamps, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TimestampsBalanceMessageNoTimestamps_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Expired variant of the balance message, keyed by _TimestampsBalanceMessageExpired.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TimestampsBalanceMessageExpired
        {
            get
            {
                // The object initializer sets all three members in one expression, so a reader
                // never sees a half-filled wrapper from this getter.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _TimestampsBalanceMessageExpired, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TimestampsBalanceMessageExpired_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Communication-error variant of the balance message. Like every entry here it only
        /// describes a sentence; it performs no communication itself.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TimestampsBalanceMessageCommunicationError
        {
            get
            {
                // ScreenCode and DefaultValue both come from the
                // _TimestampsBalanceMessageCommunicationError stem. Keep them aligned if either
                // field is renamed.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _TimestampsBalanceMessageCommunicationError, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TimestampsBalanceMessageCommunicationError_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Unexpected-error variant, the last of the timestamp-balance group.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TimestampsBalanceMessageUnexpectedError
        {
            get
            {
                // Same construction as the other balance variants; only the backing field pair
                // differs.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _TimestampsBalanceMessageUnexpectedError, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TimestampsBalanceMessageUnexpectedError_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _OperationEditSameAddressOfBusinessOperationINullLocation sentence. The
        /// odd stem is used as it stands in both fields, so a rename must touch the property, the
        /// screen-code field and the default-value field together.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper OperationEditSameAddressOfBusinessOperationINullLocation
        {
            get
            {
                // Returns a new wrapper whose DefaultValue wraps
                // _OperationEditSameAddressOfBusinessOperationINullLocation_DefaultValue.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _OperationEditSameAddressOfBusinessOperationINullLocation, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_OperationEditSameAddressOfBusinessOperationINullLocation_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _OperationEditBusinessOperationLocationNotFound sentence, under the
        /// Notification scope.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper OperationEditBusinessOperationLocationNotFound
        {
            get
            {
                // Built per access. Two reads therefore return two distinct objects even though
                // their contents match.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _OperationEditBusinessOperationLocationNotFound, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_OperationEditBusinessOperationLocationNotFound_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ProcedureRequestViewBuyerSideSuppliersNotifiedSuccessfully sentence. It
        /// uses the Notification scope even though the name reads as a success message, because all
        /// entries in this class share that scope.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ProcedureRequestViewBuyerSideSuppliersNotifiedSuccessfully
        {
            get
            {
                // DefaultValue wraps the matching _DefaultValue field, following the pairing rule
                // used throughout.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ProcedureRequestViewBuyerSideSuppliersNotifiedSuccessfully, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ProcedureRequestViewBuyerSideSuppliersNotifiedSuccessfully_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ReplyEnvelopeSelectDocumentAlreadyExists sentence. It is distinct from
        /// ReplyEnvelopeDocumentAlreadyExists just below, and each keeps its own key.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ReplyEnvelopeSelectDocumentAlreadyExists
        {
            get
            {
                // Keep this pair separate from the next one. Pointing both properties at one field
                // would merge two sentences into one.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ReplyEnvelopeSelectDocumentAlreadyExists, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ReplyEnvelopeSelectDocumentAlreadyExists_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ReplyEnvelopeDocumentAlreadyExists sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ReplyEnvelopeDocumentAlreadyExists
        {
            get
            {
                // New instance on every read, with the Notification scope and its own default
                // text.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ReplyEnvelopeDocumentAlreadyExists, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ReplyEnvelopeDocumentAlreadyExists_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ReplyEnvelopeDocumentImpossibleToAdd sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ReplyEnvelopeDocumentImpossibleToAdd
        {
            get
            {
                // Constructed like its reply-envelope siblings; only the field stem changes.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ReplyEnvelopeDocumentImpossibleToAdd, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ReplyEnvelopeDocumentImpossibleToAdd_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _WorkflowMustBeDefinedBeforeExecutingActionError sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper WorkflowMustBeDefinedBeforeExecutingActionError
        {
            get
            {
                // ScreenCode and DefaultValue both come from the
                // _WorkflowMustBeDefinedBeforeExecutingActionError stem.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _WorkflowMustBeDefinedBeforeExecutingActionError, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_WorkflowMustBeDefinedBeforeExecutingActionError_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _AtLeastOneRoundIsRequired sentence. It opens the round-related group
        /// that runs through PeriodForRoundExtensionActivationRequired.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper AtLeastOneRoundIsRequired
        {
            get
            {
                // Each round entry is built independently, so reading one never touches another's
                // fields.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _AtLeastOneRoundIsRequired, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_AtLeastOneRoundIsRequired_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _RoundExpectedEndDateIsRequired sentence. It has its own key, separate
        /// from the start-date entries.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper RoundExpectedEndDateIsRequired
        {
            get
            {
                // Same initializer shape; the default text comes from
                // _RoundExpectedEndDateIsRequired_DefaultValue.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _RoundExpectedEndDateIsRequired, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RoundExpectedEndDateIsRequired_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _RoundExpectedEndDateMustBeGreaterThanExpectedStartDate sentence. It
        /// only carries the text; no date comparison happens here.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper RoundExpectedEndDateMustBeGreaterThanExpectedStartDate
        {
            get
            {
                // Returns a new wrapper with the Notification scope and the matching default-value
                // field.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _RoundExpectedEndDateMustBeGreaterThanExpectedStartDate, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RoundExpectedEndDateMustBeGreaterThanExpectedStartDate_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _RoundExpectedStartDateIsRequired sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper RoundExpectedStartDateIsRequired
        {
            get
            {
                // Built on each read with ScreenCode and DefaultValue from the same stem.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _RoundExpectedStartDateIsRequired, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RoundExpectedStartDateIsRequired_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the
        /// _RoundExpectedStartDateMustBeGreaterOrEqualThanPreviousRoundExpectedStartDate sentence.
        /// The long stem appears three times, in the property, the screen-code field and the
        /// default-value field, and all three must stay identical apart from the prefix and suffix.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper RoundExpectedStartDateMustBeGreaterOrEqualThanPreviousRoundExpectedStartDate
        {
            get
            {
                // Returns a new wrapper. No comparison of round dates happens here.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _RoundExpectedStartDateMustBeGreaterOrEqualThanPreviousRoundExpectedStartDate, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RoundExpectedStartDateMustBeGreaterOrEqualThanPreviousRoundExpectedStartDate_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _RoundExtensionTimeRequired sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper RoundExtensionTimeRequired
        {
            get
            {
                // Same construction as the other round entries, under the Notification scope.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _RoundExtensionTimeRequired, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RoundExtensionTimeRequired_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _MaximumNumberOfRoundExtensionsRequired sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper MaximumNumberOfRoundExtensionsRequired
        {
            get
            {
                // The DefaultValue field wraps
                // _MaximumNumberOfRoundExtensionsRequired_DefaultValue in a StringValueWrapper.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _MaximumNumberOfRoundExtensionsRequired, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_MaximumNumberOfRoundExtensionsRequired_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _PeriodForRoundExtensionActivationRequired sentence, the last of the
        /// round-extension entries.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper PeriodForRoundExtensionActivationRequired
        {
            get
            {
                // A new wrapper per read, like all its siblings.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _PeriodForRoundExtensionActivationRequired, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_PeriodForRoundExtensionActivationRequired_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _EvaluationConfigItemAllLots sentence. It still uses the Notification
        /// scope, the same as the error and validation entries.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper EvaluationConfigItemAllLots
        {
            get
            {
                // It is paired with EvaluationConfigItemAllDivisions below; each reads its own
                // field pair.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _EvaluationConfigItemAllLots, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EvaluationConfigItemAllLots_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _EvaluationConfigItemAllDivisions sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper EvaluationConfigItemAllDivisions
        {
            get
            {
                // Built the same way as EvaluationConfigItemAllLots; only the stem differs.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _EvaluationConfigItemAllDivisions, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_EvaluationConfigItemAllDivisions_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ValidateRequestPhaseOpeningDateRequired sentence. It opens the
        /// ValidateRequest group that runs through
        /// ValidateRequestEvaluationCriteriaAssociatedQuestionError.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ValidateRequestPhaseOpeningDateRequired
        {
            get
            {
                // The getter only builds the sentence wrapper; the validation it names is not
                // performed here.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ValidateRequestPhaseOpeningDateRequired, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ValidateRequestPhaseOpeningDateRequired_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ValidateRequestSameDatePhases sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ValidateRequestSameDatePhases
        {
            get
            {
                // New instance with the Notification scope and the
                // _ValidateRequestSameDatePhases_DefaultValue default.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ValidateRequestSameDatePhases, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ValidateRequestSameDatePhases_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ValidateRequestLowerOpenPhaseDependencies sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ValidateRequestLowerOpenPhaseDependencies
        {
            get
            {
                // Same pairing of screen code and default text as the rest of the ValidateRequest
                // group.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ValidateRequestLowerOpenPhaseDependencies, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ValidateRequestLowerOpenPhaseDependencies_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ValidateRequestPhaseOpeningDateBeforeDueDateForReceivingReplies
        /// sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ValidateRequestPhaseOpeningDateBeforeDueDateForReceivingReplies
        {
            get
            {
                // Returns a new wrapper built from the
                // _ValidateRequestPhaseOpeningDateBeforeDueDateForReceivingReplies field pair.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ValidateRequestPhaseOpeningDateBeforeDueDateForReceivingReplies, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ValidateRequestPhaseOpeningDateBeforeDueDateForReceivingReplies_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ValidateRequestQuestionnaireInvalidPriceList sentence. It is separate
        /// from the invalid-question entry that follows.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ValidateRequestQuestionnaireInvalidPriceList
        {
            get
            {
                // Each questionnaire entry keeps its own key, so the price-list and question texts
                // can be translated independently.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ValidateRequestQuestionnaireInvalidPriceList, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ValidateRequestQuestionnaireInvalidPriceList_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ValidateRequestQuestionnaireInvalidQuestion sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ValidateRequestQuestionnaireInvalidQuestion
        {
            get
            {
                // Built per read with the matching default-value field.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ValidateRequestQuestionnaireInvalidQuestion, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ValidateRequestQuestionnaireInvalidQuestion_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ValidateRequestEvaluationCriteriaAssociatedQuestionError sentence, the
        /// last of the ValidateRequest group.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ValidateRequestEvaluationCriteriaAssociatedQuestionError
        {
            get
            {
                // Same shape as its siblings: screen code, Notification scope, wrapped default
                // text.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ValidateRequestEvaluationCriteriaAssociatedQuestionError, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ValidateRequestEvaluationCriteriaAssociatedQuestionError_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _PublishBiddersListSubject sentence. Its scope is Notification like
        /// every other entry, even though the name suggests a subject line.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper PublishBiddersListSubject
        {
            get
            {
                // It is paired with PublishRepliesListSubject below; the two share no fields.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _PublishBiddersListSubject, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_PublishBiddersListSubject_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _PublishRepliesListSubject sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper PublishRepliesListSubject
        {
            get
            {
                // Returns a new wrapper whose DefaultValue wraps
                // _PublishRepliesListSubject_DefaultValue.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _PublishRepliesListSubject, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_PublishRepliesListSubject_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ValidateAuctionPercentageLimitValues sentence. No percentage check is
        /// made here.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ValidateAuctionPercentageLimitValues
        {
            get
            {
                // Built on each access with the Notification scope.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ValidateAuctionPercentageLimitValues, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ValidateAuctionPercentageLimitValues_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _NoRoundsSelectedToDelete sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper NoRoundsSelectedToDelete
        {
            get
            {
                // Same construction as the other entries; only the field stem changes.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _NoRoundsSelectedToDelete, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_NoRoundsSelectedToDelete_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _ValidateDueDateForVisits sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ValidateDueDateForVisits
        {
            get
            {
                // ScreenCode and DefaultValue both come from the _ValidateDueDateForVisits stem.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _ValidateDueDateForVisits, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_ValidateDueDateForVisits_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _NoAwardedSuppliers sentence. It is separate from
        /// AwardedSuppliersNotWinnersNotAwarded at the end of the class.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper NoAwardedSuppliers
        {
            get
            {
                // Returns a new wrapper per read.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _NoAwardedSuppliers, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_NoAwardedSuppliers_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _VariableValueIsMandatory sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper VariableValueIsMandatory
        {
            get
            {
                // The default text is wrapped in StringValueWrapper, the same as in every other
                // entry.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _VariableValueIsMandatory, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_VariableValueIsMandatory_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _RoundDatesAreInvalid sentence. It is a general round-date message,
        /// separate from the specific start-date and end-date entries above.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper RoundDatesAreInvalid
        {
            get
            {
                // Built like the round group, with its own field pair.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _RoundDatesAreInvalid, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RoundDatesAreInvalid_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _RoundScopeIsInvalid sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper RoundScopeIsInvalid
        {
            get
            {
                // New instance with the Notification scope and the
                // _RoundScopeIsInvalid_DefaultValue default.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _RoundScopeIsInvalid, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_RoundScopeIsInvalid_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _TheNumberOfInvitedCompaniesCannotBeBiggerThanPreviouslyDefined
        /// sentence. It only carries the text; no count is compared here.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TheNumberOfInvitedCompaniesCannotBeBiggerThanPreviouslyDefined
        {
            get
            {
                // It is paired in theme with the invitees entry below, but each has its own key.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _TheNumberOfInvitedCompaniesCannotBeBiggerThanPreviouslyDefined, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TheNumberOfInvitedCompaniesCannotBeBiggerThanPreviouslyDefined_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _TheNumberOfInviteesCannotBeLessThanPreviouslyDefined sentence.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper TheNumberOfInviteesCannotBeLessThanPreviouslyDefined
        {
            get
            {
                // Returns a new wrapper built from the
                // _TheNumberOfInviteesCannotBeLessThanPreviouslyDefined field pair.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _TheNumberOfInviteesCannotBeLessThanPreviouslyDefined, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_TheNumberOfInviteesCannotBeLessThanPreviouslyDefined_DefaultValue)
                };
            }
        }

        /// <summary>
        /// Wrapper for the _AwardedSuppliersNotWinnersNotAwarded sentence, the final entry in
        /// TenderingMessages.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper AwardedSuppliersNotWinnersNotAwarded
        {
            get
            {
                // Same construction as every preceding property: a new wrapper with the matching
                // screen code, the Notification scope and the wrapped default text.
                return new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = _AwardedSuppliersNotWinnersNotAwarded, 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_AwardedSuppliersNotWinnersNotAwarded_DefaultValue)
                };
            }
        }
    }
}
}
