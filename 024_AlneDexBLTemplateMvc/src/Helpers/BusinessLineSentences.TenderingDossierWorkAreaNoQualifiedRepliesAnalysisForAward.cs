/*
 * Exposes tendering UI messages as static read-only properties on the nested TenderingMessages
 * class. Every getter follows one pattern: it returns a new TranslatorValueWrapper whose
 * ScreenCode and default text come from the two underscore-prefixed members named after that
 * property, with ScopeCode always set to SentenceTypeDataContract.UiMessage. No field is read or
 * written other than those underscore-prefixed members, so the properties can be read in any order
 * and any number of times. Because every read allocates new objects, a caller that reassigns
 * properties on a returned wrapper does not affect what later reads return.
 */
using System.Web;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>
    /// BusinessLine "wide" sentences and associated methods.
    /// These should be used within the Controllers methods, and not directly on the Views!
    /// For view strings, use the computed ScreenCodes.
    /// </summary>
    public static partial class BusinessLineSentences
    {
        /// <summary>
        /// Class containing all the BusinessLineSentences for Tendering.
        /// </summary>
        public static partial class TenderingMessages
        {
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaNoQualifiedRepliesAnalysisForAward".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaNoQualifiedRepliesAnalysisForAward
            {
                // An object initializer builds a new wrapper on each read, so two reads of this
                // property give two instances and a reference comparison between them is false.
                // The screen code is the plain
                // _BuyerDossierWorkAreaNoQualifiedRepliesAnalysisForAward value, while the
                // fallback text is wrapped in a new StringValueWrapper.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaNoQualifiedRepliesAnalysisForAward, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaNoQualifiedRepliesAnalysisForAward_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaChangeTeamValidation".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaChangeTeamValidation
            {
                // This getter pairs _BuyerDossierWorkAreaChangeTeamValidation with
                // _BuyerDossierWorkAreaChangeTeamValidation_DefaultValue. If either member is
                // renamed, the other must keep the matching name, because the getter is the only
                // place the two are tied together.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaChangeTeamValidation, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaChangeTeamValidation_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaClarificationsMessageBoxSelectClarificationForReply".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaClarificationsMessageBoxSelectClarificationForReply
            {
                // ScopeCode is the UiMessage value here, as in every sibling getter in this class.
                // A new sibling that needs a different scope would have to set it explicitly
                // rather than copy this initializer unchanged.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaClarificationsMessageBoxSelectClarificationForReply, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaClarificationsMessageBoxSelectClarificationForReply_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaAddedToSelectedRecipients".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaAddedToSelectedRecipients
            {
                // The wrapper is built fresh, so a caller may change its ScreenCode or
                // DefaultValue for one use without touching what the next read of
                // BuyerDossierWorkAreaAddedToSelectedRecipients returns.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaAddedToSelectedRecipients, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaAddedToSelectedRecipients_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaSelectCompany".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaSelectCompany
            {
                // Nothing is cached between calls. Each access costs two allocations, one for the
                // TranslatorValueWrapper and one for the StringValueWrapper around the default
                // text.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaSelectCompany, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaSelectCompany_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierEditHideDetails".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierEditHideDetails
            {
                // This is the only BuyerDossierEdit entry in the class, yet it follows the same
                // three-property initializer as the work-area entries. Only the pair of underscore
                // members it reads sets it apart.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierEditHideDetails, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierEditHideDetails_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaBiddersRepliesListPublishedSuccess".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaBiddersRepliesListPublishedSuccess
            {
                // The getter returns the wrapper directly from the initializer expression and has
                // no branch, so every read of this property yields the same screen code and
                // default text values.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaBiddersRepliesListPublishedSuccess, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaBiddersRepliesListPublishedSuccess_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaCreateRequestOptionsText".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaCreateRequestOptionsText
            {
                // The default text is taken from
                // _BuyerDossierWorkAreaCreateRequestOptionsText_DefaultValue at the moment of each
                // read. Whatever that member holds at the time is what the new StringValueWrapper
                // carries.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaCreateRequestOptionsText, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaCreateRequestOptionsText_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaBiddersListText".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaBiddersListText
            {
                // The wrapper holds a screen code, a scope and a default. A caller needs nothing
                // beyond this property to obtain all three, because the getter fills every one of
                // them.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaBiddersListText, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaBiddersListText_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaAfterPubblishedBiddersListText".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaAfterPubblishedBiddersListText
            {
                // The name BuyerDossierWorkAreaAfterPubblishedBiddersListText must match its
                // underscore members exactly, including the spelling as written, since the getter
                // refers to _BuyerDossierWorkAreaAfterPubblishedBiddersListText and its
                // _DefaultValue counterpart.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaAfterPubblishedBiddersListText, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaAfterPubblishedBiddersListText_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaRepliesListText".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaRepliesListText
            {
                // BuyerDossierWorkAreaRepliesListText has a sibling,
                // BuyerDossierWorkAreaAfterPubblishedRepliesListText, that reads a separate pair
                // of underscore members. The two therefore never share a screen code unless those
                // members hold equal values.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaRepliesListText, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaRepliesListText_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaAfterPubblishedRepliesListText".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaAfterPubblishedRepliesListText
            {
                // As with the bidders-list counterpart above, this property and its underscore
                // members share the AfterPubblished spelling. Changing one spelling means changing
                // all three together.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaAfterPubblishedRepliesListText, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaAfterPubblishedRepliesListText_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaEditRequestText".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaEditRequestText
            {
                // No parameters reach this getter, so the wrapper is identical in content on every
                // read. Any per-request variation must be applied by the caller to the returned
                // instance.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaEditRequestText, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaEditRequestText_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaCreateExternalProposalText".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaCreateExternalProposalText
            {
                // Reads _BuyerDossierWorkAreaCreateExternalProposalText for the screen code and
                // its _DefaultValue twin for the fallback. It is distinct from the
                // ProcedureDetailCreateExternalProposal entry further down, which reads its own
                // pair.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaCreateExternalProposalText, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaCreateExternalProposalText_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierWorkAreaClarificationsMessageBoxSelectClarificationForReply_Questions".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkAreaClarificationsMessageBoxSelectClarificationForReply_Questions
            {
                // The _Questions suffix makes this a separate entry from
                // BuyerDossierWorkAreaClarificationsMessageBoxSelectClarificationForReply: it
                // reads the underscore members carrying the same suffix, so each of the two has
                // its own code and default.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierWorkAreaClarificationsMessageBoxSelectClarificationForReply_Questions, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaClarificationsMessageBoxSelectClarificationForReply_Questions_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailCreateBuyerDossier".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailCreateBuyerDossier
            {
                // This getter starts the ProcedureDetail group, which runs through
                // ProcedureDetailExportAllDocuments. Each entry in the group still builds its
                // wrapper independently, with no shared state between them.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailCreateBuyerDossier, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailCreateBuyerDossier_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailCopyDossier".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailCopyDossier
            {
                // The StringValueWrapper is constructed inline from
                // _ProcedureDetailCopyDossier_DefaultValue, so the default is wrapped anew each
                // time rather than held as a shared wrapper instance.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailCopyDossier, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailCopyDossier_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailPrintPdf".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailPrintPdf
            {
                // ScreenCode is assigned the underscore member as it stands, without any wrapping.
                // Only the default value goes through StringValueWrapper.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailPrintPdf, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailPrintPdf_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailCreateMessage".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailCreateMessage
            {
                // Same three assignments as the neighbouring entries. Only the names of the two
                // underscore members differ, which is what makes ProcedureDetailCreateMessage
                // resolve to its own sentence.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailCreateMessage, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailCreateMessage_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailCreateTask".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailCreateTask
            {
                // Two reads of ProcedureDetailCreateTask produce equal field values but separate
                // objects, so code that keys a dictionary on the wrapper reference would see two
                // different keys.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailCreateTask, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailCreateTask_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailCreateAmendment".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailCreateAmendment
            {
                // The getter has no side effects besides allocation. Reading it from several
                // threads at once touches no shared mutable field within this class.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailCreateAmendment, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailCreateAmendment_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailCreateComparativeMap".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailCreateComparativeMap
            {
                // Pairs _ProcedureDetailCreateComparativeMap with
                // _ProcedureDetailCreateComparativeMap_DefaultValue. Omitting the DefaultValue
                // assignment here would leave the wrapper without the fallback text that every
                // sibling supplies.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailCreateComparativeMap, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailCreateComparativeMap_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailCreateExternalProposal".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailCreateExternalProposal
            {
                // Uses the UiMessage scope like the work-area external proposal entry, but takes
                // its screen code from _ProcedureDetailCreateExternalProposal, so the two
                // properties are independent.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailCreateExternalProposal, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailCreateExternalProposal_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailCreateEvaluation".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailCreateEvaluation
            {
                // Returns a new initializer-built wrapper on every read. Holding on to one
                // returned instance is the only way a caller can reuse the same object across
                // uses.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailCreateEvaluation, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailCreateEvaluation_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailCreateClarification".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailCreateClarification
            {
                // Reads the ProcedureDetailCreateClarification pair of underscore members.
                // Swapping the order of assignments in the initializer would not change the
                // result, since none depends on another.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailCreateClarification, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailCreateClarification_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailCreateNegotiationRound".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailCreateNegotiationRound
            {
                // ProcedureDetailCreateNegotiationRound is built exactly like the other
                // ProcedureDetail entries; its screen code and default come only from its matching
                // underscore members.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailCreateNegotiationRound, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailCreateNegotiationRound_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailCreateRequest".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailCreateRequest
            {
                // Each read yields a wrapper whose ScopeCode is UiMessage, whose ScreenCode is
                // _ProcedureDetailCreateRequest and whose default text wraps
                // _ProcedureDetailCreateRequest_DefaultValue.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailCreateRequest, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailCreateRequest_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "ProcedureDetailExportAllDocuments".
            /// </summary>
            public static TranslatorValueWrapper ProcedureDetailExportAllDocuments
            {
                // This is the last entry of the ProcedureDetail group. Appending another entry to
                // the group means adding the property together with both matching underscore
                // members.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _ProcedureDetailExportAllDocuments, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_ProcedureDetailExportAllDocuments_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierNoSelectedNegotiationRoundsMessage".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierNoSelectedNegotiationRoundsMessage
            {
                // Begins the negotiation-round entries. This getter reads
                // _BuyerDossierNoSelectedNegotiationRoundsMessage and its default in the same way
                // as the entries above.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierNoSelectedNegotiationRoundsMessage, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierNoSelectedNegotiationRoundsMessage_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierSuccessOnNegotiationRoundsDelitionMessage".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierSuccessOnNegotiationRoundsDelitionMessage
            {
                // The property name keeps the Delition spelling used by its underscore members, so
                // all three names must stay aligned for the getter to compile.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierSuccessOnNegotiationRoundsDelitionMessage, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierSuccessOnNegotiationRoundsDelitionMessage_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierDeleteNegotiationsText".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierDeleteNegotiationsText
            {
                // BuyerDossierDeleteNegotiationsText is a separate entry from the success message
                // above it, with its own screen code and default, even though both build the same
                // kind of wrapper.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierDeleteNegotiationsText, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierDeleteNegotiationsText_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierCountDownHelpTextBeforeEnd".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierCountDownHelpTextBeforeEnd
            {
                // Starts the countdown entries. Like every getter here, it takes no input such as
                // a time value, so any figure shown with the message has to be supplied outside
                // this property.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierCountDownHelpTextBeforeEnd, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierCountDownHelpTextBeforeEnd_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierCountDownHelpTextAfterEnd".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierCountDownHelpTextAfterEnd
            {
                // The AfterEnd counterpart of the BeforeEnd entry reads a different underscore
                // pair. A caller choosing between them picks the property; this getter makes no
                // choice of its own.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierCountDownHelpTextAfterEnd, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierCountDownHelpTextAfterEnd_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierCountDownHelpCreate".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierCountDownHelpCreate
            {
                // BuyerDossierCountDownHelpCreate builds the same three-part wrapper. It reads
                // _BuyerDossierCountDownHelpCreate and its _DefaultValue, not the countdown text
                // members around it.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierCountDownHelpCreate, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierCountDownHelpCreate_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierCountDownHelpeTextOpeningTimeHours".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierCountDownHelpeTextOpeningTimeHours
            {
                // The Hours, Minutes and Seconds entries are three separate properties, each
                // reading its own underscore pair. This one uses the Helpe spelling that those
                // members share.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierCountDownHelpeTextOpeningTimeHours, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierCountDownHelpeTextOpeningTimeHours_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierCountDownHelpeTextOpeningTimeMinutes".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierCountDownHelpeTextOpeningTimeMinutes
            {
                // Minutes entry of the trio. It returns a new wrapper on each read and holds no
                // link to the Hours or Seconds wrappers.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierCountDownHelpeTextOpeningTimeMinutes, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierCountDownHelpeTextOpeningTimeMinutes_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierCountDownHelpeTextOpeningTimeSeconds".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierCountDownHelpeTextOpeningTimeSeconds
            {
                // Seconds entry of the trio, built the same way. Its values come only from
                // _BuyerDossierCountDownHelpeTextOpeningTimeSeconds and its default member.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierCountDownHelpeTextOpeningTimeSeconds, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierCountDownHelpeTextOpeningTimeSeconds_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierCountDownHelpeTextOpeningTime".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierCountDownHelpeTextOpeningTime
            {
                // Without an Hours, Minutes or Seconds suffix, this entry reads its own underscore
                // pair, so it is a fourth independent sentence rather than a combination of the
                // three above.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierCountDownHelpeTextOpeningTime, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierCountDownHelpeTextOpeningTime_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierNegotiationCountDownHelpTextBeforeEnd".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierNegotiationCountDownHelpTextBeforeEnd
            {
                // The negotiation variant of the BeforeEnd countdown text reads
                // _BuyerDossierNegotiationCountDownHelpTextBeforeEnd, so it can differ from
                // BuyerDossierCountDownHelpTextBeforeEnd.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierNegotiationCountDownHelpTextBeforeEnd, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierNegotiationCountDownHelpTextBeforeEnd_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierNegotiationContextMenuAllRounds".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierNegotiationContextMenuAllRounds
            {
                // BuyerDossierNegotiationContextMenuAllRounds and the Rounds entry below it read
                // separate underscore pairs, and each read creates a new wrapper.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierNegotiationContextMenuAllRounds, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierNegotiationContextMenuAllRounds_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "BuyerDossierNegotiationContextMenuRounds".
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierNegotiationContextMenuRounds
            {
                // Same initializer as its AllRounds neighbour. Only the member names differ, so
                // changing one entry's screen code never alters the other.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _BuyerDossierNegotiationContextMenuRounds, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_BuyerDossierNegotiationContextMenuRounds_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "DownloadAsynchronousStarted".
            /// </summary>
            public static TranslatorValueWrapper DownloadAsynchronousStarted
            {
                // The download entries carry no BuyerDossier or ProcedureDetail prefix but still
                // sit in TenderingMessages, use the UiMessage scope and follow the same pattern.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _DownloadAsynchronousStarted, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_DownloadAsynchronousStarted_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "DownloadAsynchronousWarning".
            /// </summary>
            public static TranslatorValueWrapper DownloadAsynchronousWarning
            {
                // DownloadAsynchronousWarning reads its own underscore pair. It is built fresh on
                // every access, like DownloadAsynchronousStarted above.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _DownloadAsynchronousWarning, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_DownloadAsynchronousWarning_DefaultValue)}; }
            }
            /// <summary>
            /// Gets the value wrapper for message "CannotCreateBuyerDossier".
            /// </summary>
            public static TranslatorValueWrapper CannotCreateBuyerDossier
            {
                // The final entry of the class pairs _CannotCreateBuyerDossier with its default.
                // The same property-plus-two-members rule applies to any entry added after it.
                get { return new TranslatorValueWrapper 
                      { ScreenCode = _CannotCreateBuyerDossier, 
                        ScopeCode = SentenceTypeDataContract.UiMessage,
                        DefaultValue = new StringValueWrapper(_CannotCreateBuyerDossier_DefaultValue)}; }
            }
        }
    }
}
