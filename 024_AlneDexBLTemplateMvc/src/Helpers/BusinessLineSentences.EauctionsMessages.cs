/*
 * Holds translation keys and fallback texts for eAuction screen messages, and turns some of them
 * into translator value wrappers. Each message is a pair of private static strings: a dotted key
 * under the "BusinessLine.Eauctions.EauctionsMessages." prefix, and a default text. A public
 * property joins one pair into a TranslatorValueWrapper. It sets the key as ScreenCode, the
 * EauctionScreens sentence type as ScopeCode, and the default text wrapped in a StringValueWrapper
 * as DefaultValue. The opportunity budget properties below follow the same shape and use the same
 * scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>
    /// BLTemplates Translations
    /// </summary>
    public static partial class BusinessLineSentences
    {

        /// <summary>
        /// Eauctions Translations 
        /// </summary>
        public static partial class EauctionsMessages
        {
            /// <summary>
            /// Each key ends with its field name minus the leading underscore, and the matching
            /// _DefaultValue field holds the text a wrapper carries as DefaultValue. Only the key
            /// string takes part in the lookup, so renaming the C# field is harmless while editing
            /// the string is not. These fields are static but not readonly. A wrapper property
            /// reads them each time it is evaluated, so any reassignment would show up in the next
            /// wrapper built.
            /// </summary>
            private static string _EAuctionReferenceRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionReferenceRequired";
            private static string _EAuctionReferenceRequired_DefaultValue = "Reference is required!";

            /// <summary>
            /// Start and end dates have separate keys and texts, so each can be translated and
            /// shown on its own instead of as one combined message.
            /// </summary>
            private static string _EAuctionStartDateRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionStartDateRequired";
            private static string _EAuctionStartDateRequired_DefaultValue = "Start date is required!";

            private static string _EAuctionEndDateRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionEndDateRequired";
            private static string _EAuctionEndDateRequired_DefaultValue = "End date is required!";

            /// <summary>
            /// Auction type and auction version each get their own required text; the two keys
            /// differ only by the Type or Version word after the repeated EAuction segment.
            /// </summary>
            private static string _EAuctionEAuctionTypeRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionEAuctionTypeRequired";
            private static string _EAuctionEAuctionTypeRequired_DefaultValue = "EAuction type is required!";

            private static string _EAuctionEAuctionVersionRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionEAuctionVersionRequired";
            private static string _EAuctionEAuctionVersionRequired_DefaultValue = "EAuction version is required!";

            /// <summary>
            /// This pair and the next state the two directions of one rule. A questionnaire with no
            /// lots needs auction by items or by proposals, and a questionnaire with lots needs
            /// auction by lots. Changing that rule means editing both default texts and their
            /// translations together.
            /// </summary>
            private static string _EAuctionCherryLotImpliesLotsDefined = "BusinessLine.Eauctions.EauctionsMessages.EAuctionCherryLotImpliesLotsDefined";
            private static string _EAuctionCherryLotImpliesLotsDefined_DefaultValue = "When the questionnaire has no Lots Auction by Items or Auction by Proposals must be chosen!";

            private static string _EAuctionLotsDefinedImpliesOtherEAuctionVersion = "BusinessLine.Eauctions.EauctionsMessages.EAuctionLotsDefinedImpliesOtherEAuctionVersion";
            private static string _EAuctionLotsDefinedImpliesOtherEAuctionVersion_DefaultValue = "When the questionnaire has Lots ?Auction by Lots must be chosen!";

            private static string _EAuctionBiddersNameAuctionOwnerRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionBiddersNameAuctionOwnerRequired";
            private static string _EAuctionBiddersNameAuctionOwnerRequired_DefaultValue = "Bidders name for auction owner is required!";

            /// <summary>
            /// From here down to the other-bidders message, each text reports one missing auction
            /// setting. Bidders-name visibility, bid limits, best bid, extra time, test mode and
            /// ranking display all follow the same key-plus-default pattern.
            /// </summary>
            private static string _EAuctionOnlyAllowBidsBellowBestRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionOnlyAllowBidsBellowBestRequired";
            private static string _EAuctionOnlyAllowBidsBellowBestRequired_DefaultValue = "Only bids bellow best is required!";

            private static string _EAuctionEAuctionBestBidRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionEAuctionBestBidRequired";
            private static string _EAuctionEAuctionBestBidRequired_DefaultValue = "Best bid is required!";

            private static string _EAuctionAllowAutomaticExtraTimeRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionAllowAutomaticExtraTimeRequired";
            private static string _EAuctionAllowAutomaticExtraTimeRequired_DefaultValue = "Allow automatic extra time is required!";

            /// <summary>
            /// Extra time interval and maximum bids in extra time are separate required settings
            /// with separate keys, next to the automatic and manual extra-time switches around
            /// them.
            /// </summary>
            private static string _EAuctionExtraTimeIntervalRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionExtraTimeIntervalRequired";
            private static string _EAuctionExtraTimeIntervalRequired_DefaultValue = "Extra time interval is required!";

            private static string _EAuctionMaximumBidsExtaTimeRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionMaximumBidsExtaTimeRequired";
            private static string _EAuctionMaximumBidsExtaTimeRequired_DefaultValue = "Maximum Bids in extra time is required!";

            private static string _EAuctionAllowManualExtraTimeRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionAllowManualExtraTimeRequired";
            private static string _EAuctionAllowManualExtraTimeRequired_DefaultValue = "Allow manual extra time is required!";

            private static string _EAuctionTestAuctionRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionTestAuctionRequired";
            private static string _EAuctionTestAuctionRequired_DefaultValue = "Test auction is required!";

            private static string _EAuctionRankBiddinLineRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionRankBiddinLineRequired";
            private static string _EAuctionRankBiddinLineRequired_DefaultValue = "Rank per bidding line is required!";

            private static string _EAuctionShowFinalRankingRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionShowFinalRankingRequired";
            private static string _EAuctionShowFinalRankingRequired_DefaultValue = "Show final ranking is required!";

            /// <summary>
            /// The key says OthersBiddersKnow while the default text speaks of bidders name for
            /// other bidders. Translators see the key, so a note in the translation source may help
            /// match the two.
            /// </summary>
            private static string _EAuctionOthersBiddersKnowRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionOthersBiddersKnowRequired";
            private static string _EAuctionOthersBiddersKnowRequired_DefaultValue = "Bidders name for other bidders is required!";

            /// <summary>
            /// The generic required text for the questionnaire import type; the next two entries
            /// narrow it to what each auction version demands.
            /// </summary>
            private static string _EAuctionEAuctionQuestionnaireSourceTypeRequired = "BusinessLine.Eauctions.EauctionsMessages.EAuctionEAuctionQuestionnaireSourceTypeRequired";
            private static string _EAuctionEAuctionQuestionnaireSourceTypeRequired_DefaultValue = "Type of questionnaire to import is required!";

            /// <summary>
            /// Together with the next entry, this pairs each auction version with the source option
            /// it needs. By Lot or by Item needs 'Best Price from All Proposals', and by Proposal
            /// needs 'Questionnaire with Best Proposal Prices'. The quoted option names sit inside
            /// the default text, so they must match the labels the screen shows.
            /// </summary>
            private static string _EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByLotOrAuctionByItem = "BusinessLine.Eauctions.EauctionsMessages.EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByLotOrAuctionByItem";
            private static string _EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByLotOrAuctionByItem_DefaultValue = "When your Auction Version is 'Auction by Lot' or 'Auction by Item' you must select the option 'Best Price from All Proposals'";

            private static string _EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByProposal = "BusinessLine.Eauctions.EauctionsMessages.EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByProposal";
            private static string _EAuctionEAuctionQuestionnaireSourceTypeRequiredForAuctionByProposal_DefaultValue = "When your Auction Version is 'Auction by Proposal' you must select the option 'Questionnaire with Best Proposal Prices'";

            /// <summary>
            /// This key and the one at the question-selection message further down both ask for at
            /// least one question. They are independent entries, so translating or editing one
            /// leaves the other unchanged.
            /// </summary>
            private static string _EAuctionEAuctionQuestionnaireChooseQuestions = "BusinessLine.Eauctions.EauctionsMessages.EAuctionEAuctionQuestionnaireChooseQuestions";
            private static string _EAuctionEAuctionQuestionnaireChooseQuestions_DefaultValue = "At least one question must be selected!";

            /// <summary>
            /// The participant-selection text here and the no-participants publish text further
            /// down cover the same condition with different keys and wording.
            /// </summary>
            private static string _EAuctionChooseParticipants = "BusinessLine.Eauctions.EauctionsMessages.EAuctionChooseParticipants";
            private static string _EAuctionChooseParticipants_DefaultValue = "At least one participant must be selected!";

            /// <summary>
            /// Publish, cancel and save success texts share the EAuctionRequest prefix in their
            /// keys; the edit success text further down joins this group.
            /// </summary>
            private static string _EAuctionRequestPublishSuccess = "BusinessLine.Eauctions.EauctionsMessages.EAuctionRequestPublishSuccess";
            private static string _EAuctionRequestPublishSuccess_DefaultValue = "EAuction Request successfully published!";

            private static string _EAuctionRequestCancelSuccess = "BusinessLine.Eauctions.EauctionsMessages.EAuctionRequestCancelSuccess";
            private static string _EAuctionRequestCancelSuccess_DefaultValue = "EAuction Request successfully cancelled!";

            private static string _EAuctionRequestSaveSuccess = "BusinessLine.Eauctions.EauctionsMessages.EAuctionRequestSaveSuccess";
            private static string _EAuctionRequestSaveSuccess_DefaultValue = "EAuction Request successfully saved!";

            /// <summary>
            /// This date rule and the next are separate messages. One rejects an end date before
            /// the current time, and the other requires the end date to come after the start date.
            /// </summary>
            private static string _EAuctionEndDateCantBeDefinedInThePast = "BusinessLine.Eauctions.EauctionsMessages.EAuctionEndDateCantBeDefinedInThePast";
            private static string _EAuctionEndDateCantBeDefinedInThePast_DefaultValue = "EAuction End Date can't be defined in the past.";

            private static string _EAuctionRequestEditSaveEndDateValidation = "BusinessLine.Eauctions.EauctionsMessages.EAuctionRequestEditSaveEndDateValidation";
            private static string _EAuctionRequestEditSaveEndDateValidation_DefaultValue = "EAuction end date must be grater than start date.";

            /// <summary>
            /// The default text speaks of changing the request back to edition, not of saving it.
            /// It is separate from the save success text above.
            /// </summary>
            private static string _EAuctionRequestEditSuccess = "BusinessLine.Eauctions.EauctionsMessages.EAuctionRequestEditSuccess";
            private static string _EAuctionRequestEditSuccess_DefaultValue = "EAuction Request successfully changed to edition!";

            private static string _EAuctionQuestionnaireOneQuestion = "BusinessLine.Eauctions.EauctionsMessages.EAuctionQuestionnaireOneQuestion";
            private static string _EAuctionQuestionnaireOneQuestion_DefaultValue = "You must select at least one question.";

            /// <summary>
            /// Unlike the rest, this default text is a one-word status label rather than a
            /// sentence, so translations should stay a short label too.
            /// </summary>
            private static string _EAuctionPendingStatus = "BusinessLine.Eauctions.EauctionsMessages.EAuctionPendingStatus";
            private static string _EAuctionPendingStatus_DefaultValue = "Pending";

            /// <summary>
            /// The three publish failure texts cover a pending request already existing, a general
            /// failure with a retry hint, and no participants. Each has its own key so the reason
            /// can be told apart.
            /// </summary>
            private static string _EAuctionOnlyOnePublished = "BusinessLine.Eauctions.EauctionsMessages.EAuctionOnlyOnePublished";
            private static string _EAuctionOnlyOnePublished_DefaultValue = "It's not possible to Publish the eAuction Request while there's another one Pending";

            private static string _EAuctionTryAgain = "BusinessLine.Eauctions.EauctionsMessages.EAuctionTryAgain";
            private static string _EAuctionTryAgain_DefaultValue = "It wasn't possible to Publish your Request. Please, try again later";

            private static string _EAuctionNoParticipants = "BusinessLine.Eauctions.EauctionsMessages.EAuctionNoParticipants";
            private static string _EAuctionNoParticipants_DefaultValue = "It's not possible to Publish the eAuction Request without any participant";

            /// <summary>
            /// A short label, not a sentence. It reads as an award made without an eAuction, so it
            /// should be translated as a caption.
            /// </summary>
            private static string _EAuctionNoneFinishedAward = "BusinessLine.Eauctions.EauctionsMessages.EAuctionNoneFinishedAward";
            private static string _EAuctionNoneFinishedAward_DefaultValue = "Award without eAuction";

            /// <summary>
            /// A warning rather than an error: it says that replies assessment changes are not
            /// applied to eAuctions already in progress.
            /// </summary>
            private static string _EAuctionOpenAssessmentWarningMessage = "BusinessLine.Eauctions.EauctionsMessages.EAuctionOpenAssessmentWarningMessage";
            private static string _EAuctionOpenAssessmentWarningMessage_DefaultValue = "Any change in the Replies Assessment won't be considered for the ongoing eAuctions";

            /// <summary>
            /// This text and the next begin with a section name and a colon ("Auction Information
            /// :" and "Auction Scope :"). Those prefixes are part of the default text, so each
            /// translation must carry its own rendering of them.
            /// </summary>
            private static string _EAuctionAuctionTypeAndSingleNumber = "BusinessLine.Eauctions.EauctionsMessages.EAuctionAuctionTypeAndSingleNumber";
            private static string _EAuctionAuctionTypeAndSingleNumber_DefaultValue = "Auction Information : When it's a 'Quantity' Auction, Number Questions must not be included in the Price List";

            private static string _EAuctionPricelistAndSingleNumber = "BusinessLine.Eauctions.EauctionsMessages.EAuctionPricelistAndSingleNumber";
            private static string _EAuctionPricelistAndSingleNumber_DefaultValue = "Auction Scope : The Questionnaire must only have Price List OR Number Questions";

            /// <summary>
            /// A short error for when none of the chosen lots is valid. It is separate from the
            /// lots-missing text further down.
            /// </summary>
            private static string _EAuctionAuctionInvalidLots = "BusinessLine.Eauctions.EauctionsMessages.EAuctionAuctionInvalidLots";
            private static string _EAuctionAuctionInvalidLots_DefaultValue = "No valid lots were selected";

            /// <summary>
            /// Contains a {0} placeholder. If the text is passed to string.Format with a question
            /// label such as "Q1", the result is "The number question Q1 has missing mandatory
            /// fields". A translation that drops the placeholder would lose that label.
            /// </summary>
            private static string _EAuctionUnfilledSingleNumberField = "BusinessLine.Eauctions.EauctionsMessages.EAuctionUnfilledSingleNumberField";
            private static string _EAuctionUnfilledSingleNumberField_DefaultValue = "The number question {0} has missing mandatory fields";

            /// <summary>
            /// Delete, copy and print entries are short menu captions under a ContextMenuAuctions
            /// key prefix, so translations should stay brief enough for a menu.
            /// </summary>
            private static string _ContextMenuAuctionsDelete = "BusinessLine.Eauctions.EauctionsMessages.ContextMenuAuctionsDelete";
            private static string _ContextMenuAuctionsDelete_DefaultValue = "Delete Auction";

            private static string _ContextMenuAuctionsCopy = "BusinessLine.Eauctions.EauctionsMessages.ContextMenuAuctionsCopy";
            private static string _ContextMenuAuctionsCopy_DefaultValue = "Copy Auction";

            private static string _ContextMenuAuctionsPrintPDF = "BusinessLine.Eauctions.EauctionsMessages.ContextMenuAuctionsPrintPDF";
            private static string _ContextMenuAuctionsPrintPDF_DefaultValue = "Print PDF";

            /// <summary>
            /// Ties the by-lot auction version to having lots. Its key starts with AuctionVersion
            /// instead of the EAuction prefix most entries use.
            /// </summary>
            private static string _AuctionVersionLotsMissing = "BusinessLine.Eauctions.EauctionsMessages.AuctionVersionLotsMissing";
            private static string _AuctionVersionLotsMissing_DefaultValue = "Lots are mandatory if auction version is by lot";

            /// <summary>
            /// Minimum bid type change, delete and copy each have an error text phrased as a
            /// failure to send a request. Each keeps its own key.
            /// </summary>
            private static string _MinimumBidTypeChangeError = "BusinessLine.Eauctions.EauctionsMessages.MinimumBidTypeChangeError";
            private static string _MinimumBidTypeChangeError_DefaultValue = "Error sending the request to change minimum bid type";

            /// <summary>
            /// Shown wording asks for at least one eAuction to be chosen, matching the plural
            /// delete and copy success texts that count the selected items.
            /// </summary>
            private static string _WidgetNoSelectedEAuctionRequests = "BusinessLine.Eauctions.EauctionsMessages.WidgetNoSelectedEAuctionRequests";
            private static string _WidgetNoSelectedEAuctionRequests_DefaultValue = "You must select at least one eAuction.";

            /// <summary>
            /// A view title rather than a message; the copy title below has the same form and also
            /// has a public wrapper property.
            /// </summary>
            private static string _DeleteEAuctionsSupportViewTitle = "BusinessLine.Eauctions.EauctionsMessages.DeleteEAuctionsSupportViewTitle";
            private static string _DeleteEAuctionsSupportViewTitle_DefaultValue = "Delete eAuction";

            private static string _DeleteEAuctionsError = "BusinessLine.Eauctions.EauctionsMessages.DeleteEAuctionsError";
            private static string _DeleteEAuctionsError_DefaultValue = "Error sending the request to delete the eAuction";

            /// <summary>
            /// Uses {0} for a count. Formatted with string.Format and the value 3, it gives "The 3
            /// eAuctions selected were successfully deleted". The singular text that follows covers
            /// a single eAuction with its own key.
            /// </summary>
            private static string _WidgetDeleteEAuctionRequestsSuccesMsg = "BusinessLine.Eauctions.EauctionsMessages.WidgetDeleteEAuctionRequestsSuccesMsg";
            private static string _WidgetDeleteEAuctionRequestsSuccesMsg_DefaultValue = "The {0} eAuctions selected were successfully deleted";
            /// <summary>
            /// Being expression-bodied, this property runs its initializer on every read, so each
            /// caller gets a new TranslatorValueWrapper. Changing ScreenCode or DefaultValue on one
            /// instance does not affect later reads. The properties below repeat this shape with
            /// their own key and default fields.
            /// </summary>
            public static TranslatorValueWrapper WidgetDeleteEAuctionRequestsSuccesMsg => new TranslatorValueWrapper()
            {
                ScreenCode = _WidgetDeleteEAuctionRequestsSuccesMsg,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_WidgetDeleteEAuctionRequestsSuccesMsg_DefaultValue)
            };

            /// <summary>
            /// Singular counterpart of the plural delete text. Its {0} sits after "The eAuction"
            /// and is left for the caller to fill, unlike the plural form where it stands for the
            /// count.
            /// </summary>
            private static string _WidgetDeleteEAuctionRequestSuccesMsg = "BusinessLine.Eauctions.EauctionsMessages.WidgetDeleteEAuctionRequestSuccesMsg";
            private static string _WidgetDeleteEAuctionRequestSuccesMsg_DefaultValue = "The eAuction {0} was successfully deleted";
            public static TranslatorValueWrapper WidgetDeleteEAuctionRequestSuccesMsg => new TranslatorValueWrapper()
            {
                ScreenCode = _WidgetDeleteEAuctionRequestSuccesMsg,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_WidgetDeleteEAuctionRequestSuccesMsg_DefaultValue)
            };

            private static string _CopyEAuctionSupportViewTitle = "BusinessLine.Eauctions.EauctionsMessages.CopyEAuctionSupportViewTitle";
            private static string _CopyEAuctionSupportViewTitle_DefaultValue = "Copy eAuction";
            /// <summary>
            /// Builds the copy view title wrapper from the pair just above, with the same
            /// EauctionScreens scope as the other wrappers in this class.
            /// </summary>
            public static TranslatorValueWrapper CopyEAuctionSupportViewTitle => new TranslatorValueWrapper()
            {
                ScreenCode = _CopyEAuctionSupportViewTitle,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_CopyEAuctionSupportViewTitle_DefaultValue)
            };

            private static string _CopyEAuctionsError = "BusinessLine.Eauctions.EauctionsMessages.CopyEAuctionsError";
            private static string _CopyEAuctionsError_DefaultValue = "Error sending the request to copy the eAuction";
            /// <summary>
            /// Wraps the copy error text. Like the delete error above, this one has a public
            /// property here, while the delete error text itself is only held as fields in this
            /// class.
            /// </summary>
            public static TranslatorValueWrapper CopyEAuctionsError => new TranslatorValueWrapper()
            {
                ScreenCode = _CopyEAuctionsError,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_CopyEAuctionsError_DefaultValue)
            };

            private static string _WidgetCopyEAuctionRequestsSuccesMsg = "BusinessLine.Eauctions.EauctionsMessages.WidgetCopyEAuctionRequestsSuccesMsg";
            private static string _WidgetCopyEAuctionRequestsSuccesMsg_DefaultValue = "The {0} eAuctions selected were successfully copied.";
            /// <summary>
            /// Plural copy success with a {0} count placeholder. Formatted with 2, it reads "The 2
            /// eAuctions selected were successfully copied." Unlike the plural delete text, this
            /// default text ends with a full stop.
            /// </summary>
            public static TranslatorValueWrapper WidgetCopyEAuctionRequestsSuccesMsg => new TranslatorValueWrapper()
            {
                ScreenCode = _WidgetCopyEAuctionRequestsSuccesMsg,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_WidgetCopyEAuctionRequestsSuccesMsg_DefaultValue)
            };

            private static string _WidgetCopyEAuctionRequestSuccesMsg = "BusinessLine.Eauctions.EauctionsMessages.WidgetCopyEAuctionRequestSuccesMsg";
            private static string _WidgetCopyEAuctionRequestSuccesMsg_DefaultValue = "The eAuction {0} was successfully copied";
            /// <summary>
            /// Singular copy success wrapper built from the field pair above it. It is the last
            /// eAuction message, and the opportunity budget class starts right after it.
            /// </summary>
            public static TranslatorValueWrapper WidgetCopyEAuctionRequestSuccesMsg => new TranslatorValueWrapper()
            {
                ScreenCode = _WidgetCopyEAuctionRequestSuccesMsg,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_WidgetCopyEAuctionRequestSuccesMsg_DefaultValue)
            };
        }

        public static partial class OpportunityBudgetMessages
        {
            /// <summary>
            /// Keys in this class use the
            /// "BusinessLine.OpportunityBudget.OpportunityBudgetMessages." prefix. As with the
            /// eAuction messages, the key string is the lookup identity for translations and must
            /// stay stable.
            /// </summary>
            /// <summary>
            /// The 100% limit in this text describes a check made elsewhere. If that limit changes,
            /// this default text and its translations have to change with it.
            /// </summary>
            public static TranslatorValueWrapper ApplyComercialDiscountError => new TranslatorValueWrapper()
            {
                ScreenCode = _ApplyComercialDiscountError,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_ApplyComercialDiscountError_DefaultValue)
            };

            /// <summary>
            /// Every property in this class sets ScopeCode to
            /// SentenceTypeDataContract.EauctionScreens, the same scope as the eAuction messages.
            /// Each builds a new wrapper on every read from its own key and default value fields.
            /// </summary>
            public static TranslatorValueWrapper ApplyGlobalDiscountError => new TranslatorValueWrapper()
            {
                ScreenCode = _ApplyGlobalDiscountError,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_ApplyGlobalDiscountError_DefaultValue)
            };

            public static TranslatorValueWrapper ApplyProfitMarginError => new TranslatorValueWrapper()
            {
                ScreenCode = _ApplyProfitMarginError,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_ApplyProfitMarginError_DefaultValue)
            };

            /// <summary>
            /// This entry and the next form a success and error pair for one reply-creation action.
            /// Each reads its own key and default pair, so their translations are kept apart.
            /// </summary>
            public static TranslatorValueWrapper CreateReplySuccess => new TranslatorValueWrapper()
            {
                ScreenCode = _CreateReplySuccess,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_CreateReplySuccess_DefaultValue)
            };

            public static TranslatorValueWrapper CreateReplyError => new TranslatorValueWrapper()
            {
                ScreenCode = _CreateReplyError,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_CreateReplyError_DefaultValue)
            };

            /// <summary>
            /// A validation message, separate from the general reply-creation error above. Keeping
            /// it separate lets a duplicate case report its own text instead of the generic one.
            /// </summary>
            public static TranslatorValueWrapper CreateReplyContextDuplicateValidation => new TranslatorValueWrapper()
            {
                ScreenCode = _CreateReplyContextDuplicateValidation,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_CreateReplyContextDuplicateValidation_DefaultValue)
            };

            public static TranslatorValueWrapper CreateReplyErrorRideUpdating => new TranslatorValueWrapper()
            {
                ScreenCode = _CreateReplyErrorRideUpdating,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_CreateReplyErrorRideUpdating_DefaultValue)
            };

            /// <summary>
            /// The selection and group type validations are two distinct wrappers. Each one maps to
            /// its own key, so a screen can report either condition without sharing text.
            /// </summary>
            public static TranslatorValueWrapper CreateRequestsSelectionValidation => new TranslatorValueWrapper()
            {
                ScreenCode = _CreateRequestsSelectionValidation,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_CreateRequestsSelectionValidation_DefaultValue)
            };

            public static TranslatorValueWrapper CreateRequestsGroupTypeValidation => new TranslatorValueWrapper()
            {
                ScreenCode = _CreateRequestsGroupTypeValidation,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_CreateRequestsGroupTypeValidation_DefaultValue)
            };

            /// <summary>
            /// The four properties from here read keys named with a RequestRide prefix. They cover
            /// authorization validation, reply creation errors, a general error and authorization
            /// request errors, each with its own key and default value pair.
            /// </summary>
            public static TranslatorValueWrapper RequestRideAuthorizationValidation => new TranslatorValueWrapper()
            {
                ScreenCode = _RequestRideAuthorizationValidation,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_RequestRideAuthorizationValidation_DefaultValue)
            };

            public static TranslatorValueWrapper RequestRideErrorCreatingReply => new TranslatorValueWrapper()
            {
                ScreenCode = _RequestRideErrorCreatingReply,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_RequestRideErrorCreatingReply_DefaultValue)
            };

            public static TranslatorValueWrapper RequestRideGeneralError => new TranslatorValueWrapper()
            {
                ScreenCode = _RequestRideGeneralError,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_RequestRideGeneralError_DefaultValue)
            };

            public static TranslatorValueWrapper RequestRideRequestingAuthorizationError => new TranslatorValueWrapper()
            {
                ScreenCode = _RequestRideRequestingAuthorizationError,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_RequestRideRequestingAuthorizationError_DefaultValue)
            };

            /// <summary>
            /// This entry and the next are separate creation errors for opportunity budgets. Each
            /// builds its wrapper from its own key and default pair in the same scope.
            /// </summary>
            public static TranslatorValueWrapper CreateOpportunityBudgetNoPriceListError => new TranslatorValueWrapper()
            {
                ScreenCode = _CreateOpportunityBudgetNoPriceListError,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_CreateOpportunityBudgetNoPriceListError_DefaultValue)
            };

            public static TranslatorValueWrapper CreateOpportunityBudgetContractNoticeError => new TranslatorValueWrapper()
            {
                ScreenCode = _CreateOpportunityBudgetContractNoticeError,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_CreateOpportunityBudgetContractNoticeError_DefaultValue)
            };
            /// <summary>
            /// The three Mandatory properties read keys named after the same three values as the
            /// Apply...Error properties at the top of this class: profit margin, global discount
            /// and commercial discount. Each name therefore has one mandatory text and one apply
            /// error text, with separate keys.
            /// </summary>
            public static TranslatorValueWrapper MandatoryErrorProfitMargin => new TranslatorValueWrapper()
            {
                ScreenCode = _MandatoryErrorProfitMargin,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_MandatoryErrorProfitMargin_DefaultValue)
            };

            public static TranslatorValueWrapper MandatoryErrorGlobalDiscount => new TranslatorValueWrapper()
            {
                ScreenCode = _MandatoryErrorGlobalDiscount,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_MandatoryErrorGlobalDiscount_DefaultValue)
            };

            public static TranslatorValueWrapper MandatoryErrorComercialDiscount => new TranslatorValueWrapper()
            {
                ScreenCode = _MandatoryErrorComercialDiscount,
                ScopeCode = SentenceTypeDataContract.EauctionScreens,
                DefaultValue = new StringValueWrapper(_MandatoryErrorComercialDiscount_DefaultValue)
            };
        }
    }
}
