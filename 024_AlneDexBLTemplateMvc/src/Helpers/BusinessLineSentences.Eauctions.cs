/*
 * Exposes a fixed set of e-auction sentences as static read-only properties, and each one builds a
 * TranslatorValueWrapper when it is read. Every getter combines three things: a screen code from a
 * private static field, the Message scope of SentenceTypeDataContract, and a default text from the
 * matching field ending in _DefaultValue, wrapped in a StringValueWrapper. No getter stores state
 * or caches its result, so callers may read the properties in any order and as often as they need.
 * Each property is tied to its two fields only by the shared naming stem.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.DTOs;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        #region EAUCTIONS

        public static partial class EauctionsMessages
        {

            /// <summary>
            /// Each read of this property constructs a new wrapper, so a caller that changes
            /// members on the returned object affects only that object and not any later read.
            /// </summary>
            public static TranslatorValueWrapper EAuctionEAuctionTypeRequired
            {
                // The getter has no side effects and takes no lock. It only reads
                // _EAuctionEAuctionTypeRequired and _EAuctionEAuctionTypeRequired_DefaultValue.
                get
                {

                    // The screen code comes from the field, not from the property name. Renaming
                    // EAuctionEAuctionTypeRequired therefore changes only the handle callers use
                    // and leaves the code value untouched.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionEAuctionTypeRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionEAuctionTypeRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The screen code and default text come from _EAuctionEAuctionVersionRequired and its
            /// _DefaultValue twin. The two must stay paired, or the default text would belong to a
            /// different code.
            /// </summary>
            public static TranslatorValueWrapper EAuctionEAuctionVersionRequired
            {
                get
                {

                    // The scope stays Message here, as it does for every property in this class.
                    // Changing it for one entry would put that code under a different
                    // SentenceTypeDataContract scope from all its neighbours.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionEAuctionVersionRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionEAuctionVersionRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This entry and EAuctionLotsDefinedImpliesOtherEAuctionVersion below each have their
            /// own field pair. Each therefore has its own screen code and default text, even though
            /// their names describe related conditions.
            /// </summary>
            public static TranslatorValueWrapper EAuctionCherryLotImpliesLotsDefined
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionCherryLotImpliesLotsDefined,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionCherryLotImpliesLotsDefined_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Built the same way as the entry above, from
            /// _EAuctionLotsDefinedImpliesOtherEAuctionVersion and its _DefaultValue field. The two
            /// getters share no value.
            /// </summary>
            public static TranslatorValueWrapper EAuctionLotsDefinedImpliesOtherEAuctionVersion
            {
                get
                {

                    // The StringValueWrapper is created inside the getter as well, so each
                    // returned wrapper holds its own StringValueWrapper instance.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionLotsDefinedImpliesOtherEAuctionVersion,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionLotsDefinedImpliesOtherEAuctionVersion_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Returns the wrapper for _EAuctionBiddersNameAuctionOwnerRequired. The property is
            /// the public name callers use, while the field holds the code value itself.
            /// </summary>
            public static TranslatorValueWrapper EAuctionBiddersNameAuctionOwnerRequired
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionBiddersNameAuctionOwnerRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionBiddersNameAuctionOwnerRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The two fields referenced here share this property's exact spelling, so a text
            /// search by that name finds all three. Renaming only the property leaves both fields
            /// as they are.
            /// </summary>
            public static TranslatorValueWrapper EAuctionOnlyAllowBidsBellowBestRequired
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionOnlyAllowBidsBellowBestRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionOnlyAllowBidsBellowBestRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _EAuctionEAuctionBestBidRequired for the code and
            /// _EAuctionEAuctionBestBidRequired_DefaultValue for the default text.
            /// </summary>
            public static TranslatorValueWrapper EAuctionEAuctionBestBidRequired
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionEAuctionBestBidRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionEAuctionBestBidRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This is the first of four entries whose names mention extra time (automatic,
            /// interval, maximum bids, manual). Each uses its own field pair, so any one can be
            /// removed or changed without touching the others.
            /// </summary>
            public static TranslatorValueWrapper EAuctionAllowAutomaticExtraTimeRequired
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionAllowAutomaticExtraTimeRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionAllowAutomaticExtraTimeRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Pairs _EAuctionExtraTimeIntervalRequired with its _DefaultValue field, following the
            /// same three-member initializer as every other entry.
            /// </summary>
            public static TranslatorValueWrapper EAuctionExtraTimeIntervalRequired
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionExtraTimeIntervalRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionExtraTimeIntervalRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The property and both of its fields use the identical stem
            /// _EAuctionMaximumBidsExtaTimeRequired. Keeping that spelling consistent is what keeps
            /// the screen code and default text matched.
            /// </summary>
            public static TranslatorValueWrapper EAuctionMaximumBidsExtaTimeRequired
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionMaximumBidsExtaTimeRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionMaximumBidsExtaTimeRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This is the last of the extra-time group. Its getter is independent of the other
            /// three and can be read without reading them first.
            /// </summary>
            public static TranslatorValueWrapper EAuctionAllowManualExtraTimeRequired
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionAllowManualExtraTimeRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionAllowManualExtraTimeRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Returns a fresh wrapper for _EAuctionTestAuctionRequired, with Message scope and its
            /// own default text.
            /// </summary>
            public static TranslatorValueWrapper EAuctionTestAuctionRequired
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionTestAuctionRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionTestAuctionRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The field stem _EAuctionRankBiddinLineRequired is spelled exactly like the property
            /// name, and the initializer depends on both fields existing under that stem.
            /// </summary>
            public static TranslatorValueWrapper EAuctionRankBiddinLineRequired
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionRankBiddinLineRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionRankBiddinLineRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Reads _EAuctionShowFinalRankingRequired and its _DefaultValue field. No other
            /// property refers to either of them.
            /// </summary>
            public static TranslatorValueWrapper EAuctionShowFinalRankingRequired
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionShowFinalRankingRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionShowFinalRankingRequired_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Built from _EAuctionOthersBiddersKnowRequired. Like every entry here, it produces a
            /// new object per read and writes nothing.
            /// </summary>
            public static TranslatorValueWrapper EAuctionOthersBiddersKnowRequired
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionOthersBiddersKnowRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionOthersBiddersKnowRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This is the general questionnaire-source entry. The two more specific variants that
            /// follow have separate field pairs, so their codes and default texts can differ from
            /// this one.
            /// </summary>
            public static TranslatorValueWrapper EAuctionEAuctionQuestionnaireSourceTypeRequired
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionEAuctionQuestionnaireSourceTypeRequired,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionEAuctionQuestionnaireSourceTypeRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This is the by-lot-or-by-item variant. Its screen code comes from its own field, so
            /// it is looked up independently of the general and by-proposal entries around it.
            /// </summary>
            public static TranslatorValueWrapper EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByLotOrAuctionByItem
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByLotOrAuctionByItem,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByLotOrAuctionByItem_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This is the by-proposal variant of the questionnaire-source sentence. Because it
            /// does not reuse the general entry's fields, changing this one's default text leaves
            /// the other two unchanged.
            /// </summary>
            public static TranslatorValueWrapper EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByProposal
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByProposal,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByProposal_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Wraps _EAuctionEAuctionQuestionnaireChooseQuestions with the Message scope and its
            /// default text.
            /// </summary>
            public static TranslatorValueWrapper EAuctionEAuctionQuestionnaireChooseQuestions
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionEAuctionQuestionnaireChooseQuestions,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionEAuctionQuestionnaireChooseQuestions_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Returns the wrapper built from _EAuctionChooseParticipants and
            /// _EAuctionChooseParticipants_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper EAuctionChooseParticipants
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionChooseParticipants,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionChooseParticipants_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The Request...Success entries that start here carry the same Message scope as the
            /// validation entries. The wrapper itself does not distinguish success text from error
            /// text; only the codes and default texts differ.
            /// </summary>
            public static TranslatorValueWrapper EAuctionRequestPublishSuccess
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionRequestPublishSuccess,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionRequestPublishSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Built from _EAuctionRequestCancelSuccess. It follows the same construction as the
            /// publish and save success entries on either side of it.
            /// </summary>
            public static TranslatorValueWrapper EAuctionRequestCancelSuccess
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionRequestCancelSuccess,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionRequestCancelSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Returns a new wrapper for _EAuctionRequestSaveSuccess each time it is read.
            /// </summary>
            public static TranslatorValueWrapper EAuctionRequestSaveSuccess
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionRequestSaveSuccess,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionRequestSaveSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _EAuctionEndDateCantBeDefinedInThePast and its _DefaultValue field. It holds
            /// only the sentence, and no date comparison happens in this getter.
            /// </summary>
            public static TranslatorValueWrapper EAuctionEndDateCantBeDefinedInThePast
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionEndDateCantBeDefinedInThePast,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionEndDateCantBeDefinedInThePast_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This entry has its own code and default text, separate from the past-date entry
            /// above, even though both names refer to the end date.
            /// </summary>
            public static TranslatorValueWrapper EAuctionRequestEditSaveEndDateValidation
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionRequestEditSaveEndDateValidation,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionRequestEditSaveEndDateValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Pairs _EAuctionRequestEditSuccess with its default text under the Message scope.
            /// </summary>
            public static TranslatorValueWrapper EAuctionRequestEditSuccess
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionRequestEditSuccess,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionRequestEditSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Built from _EAuctionQuestionnaireOneQuestion. It is unrelated to the
            /// questionnaire-source entries and shares no fields with them.
            /// </summary>
            public static TranslatorValueWrapper EAuctionQuestionnaireOneQuestion
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionQuestionnaireOneQuestion,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionQuestionnaireOneQuestion_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Returns the wrapper for _EAuctionPendingStatus. Even though the name refers to a
            /// status, its scope is Message like every other entry here.
            /// </summary>
            public static TranslatorValueWrapper EAuctionPendingStatus
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionPendingStatus,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionPendingStatus_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _EAuctionOnlyOnePublished and _EAuctionOnlyOnePublished_DefaultValue. The
            /// getter does not check how many items are published.
            /// </summary>
            public static TranslatorValueWrapper EAuctionOnlyOnePublished
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionOnlyOnePublished,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionOnlyOnePublished_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Wraps _EAuctionTryAgain. It is a standalone entry with its own code, available to
            /// any caller that reads it.
            /// </summary>
            public static TranslatorValueWrapper EAuctionTryAgain
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionTryAgain,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionTryAgain_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Returns a new wrapper for _EAuctionNoParticipants each time it is read. It has no
            /// link to EAuctionChooseParticipants beyond the similar name.
            /// </summary>
            public static TranslatorValueWrapper EAuctionNoParticipants
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionNoParticipants,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionNoParticipants_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Built from _EAuctionNoneFinishedAward and its _DefaultValue field, with the Message
            /// scope.
            /// </summary>
            public static TranslatorValueWrapper EAuctionNoneFinishedAward
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionNoneFinishedAward,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionNoneFinishedAward_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The name calls this a warning, but its scope is still Message, because this class
            /// sets no other scope value for any entry.
            /// </summary>
            public static TranslatorValueWrapper EAuctionOpenAssessmentWarningMessage
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionOpenAssessmentWarningMessage,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionOpenAssessmentWarningMessage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This is the first of the entries whose names mention a single number. Each of them
            /// has its own field pair and can be translated separately.
            /// </summary>
            public static TranslatorValueWrapper EAuctionAuctionTypeAndSingleNumber
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionAuctionTypeAndSingleNumber,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionAuctionTypeAndSingleNumber_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Pairs _EAuctionPricelistAndSingleNumber with its default text. It is independent of
            /// the auction-type entry above.
            /// </summary>
            public static TranslatorValueWrapper EAuctionPricelistAndSingleNumber
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionPricelistAndSingleNumber,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionPricelistAndSingleNumber_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _EAuctionAuctionInvalidLots for the code. It does not validate lots itself and
            /// only supplies the sentence.
            /// </summary>
            public static TranslatorValueWrapper EAuctionAuctionInvalidLots
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionAuctionInvalidLots,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionAuctionInvalidLots_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Built from _EAuctionUnfilledSingleNumberField, the last of the single-number group.
            /// </summary>
            public static TranslatorValueWrapper EAuctionUnfilledSingleNumberField
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _EAuctionUnfilledSingleNumberField,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_EAuctionUnfilledSingleNumberField_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The context-menu entries that start here use the same Message scope and construction
            /// as the messages above, so they are read the same way by callers.
            /// </summary>
            public static TranslatorValueWrapper ContextMenuAuctionsDelete
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContextMenuAuctionsDelete,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ContextMenuAuctionsDelete_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Wraps _ContextMenuAuctionsCopy and its default text. It produces a fresh object per
            /// read, like its neighbours.
            /// </summary>
            public static TranslatorValueWrapper ContextMenuAuctionsCopy
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContextMenuAuctionsCopy,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ContextMenuAuctionsCopy_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Returns the wrapper for _ContextMenuAuctionsPrintPDF. This is the last of the three
            /// context-menu entries.
            /// </summary>
            public static TranslatorValueWrapper ContextMenuAuctionsPrintPDF
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ContextMenuAuctionsPrintPDF,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ContextMenuAuctionsPrintPDF_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _AuctionVersionLotsMissing. Unlike most entries, its field stem has no
            /// EAuction prefix, and the property name matches that stem.
            /// </summary>
            public static TranslatorValueWrapper AuctionVersionLotsMissing
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AuctionVersionLotsMissing,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_AuctionVersionLotsMissing_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Built from _MinimumBidTypeChangeError and its _DefaultValue field, with the Message
            /// scope.
            /// </summary>
            public static TranslatorValueWrapper MinimumBidTypeChangeError
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MinimumBidTypeChangeError,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_MinimumBidTypeChangeError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Returns a new wrapper for _WidgetNoSelectedEAuctionRequests each time it is read.
            /// </summary>
            public static TranslatorValueWrapper WidgetNoSelectedEAuctionRequests
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _WidgetNoSelectedEAuctionRequests,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_WidgetNoSelectedEAuctionRequests_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Pairs _DeleteEAuctionsSupportViewTitle with its default text. The name says title,
            /// but it is built exactly like every message entry.
            /// </summary>
            public static TranslatorValueWrapper DeleteEAuctionsSupportViewTitle
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeleteEAuctionsSupportViewTitle,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_DeleteEAuctionsSupportViewTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// This is the last entry and reads _DeleteEAuctionsError. The #endregion after it
            /// closes the EAUCTIONS region opened in the outer class; region directives ignore type
            /// nesting, so this placement compiles.
            /// </summary>
            public static TranslatorValueWrapper DeleteEAuctionsError
            {
                get
                {

                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DeleteEAuctionsError,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_DeleteEAuctionsError_DefaultValue)
                    };
                }
            }
            #endregion
        }
    }
}
