/*
 * Supplies tendering sentences as static, read-only properties, and each read builds a new
 * TranslatorValueWrapper. Every wrapper joins three things: a screen code taken from an
 * underscore-prefixed member named after the property, the fixed SentenceTypeTranslation scope
 * code, and a StringValueWrapper around the matching _DefaultValue member. Nothing is stored
 * between reads and no call order is required, so the properties are independent and can be read
 * in any order. Adding a sentence means adding a property of the same shape and keeping its two
 * member names aligned with the property name.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>
    ///     Auto generated class for resource BusinessLineSentences
    /// </summary>
    /// <remarks>
    ///     This class was generated automatically. To make specialized implementations, use
    ///     partial class on this class.
    /// </remarks>
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
            #region [Relevant Information]

            /// <summary>
            ///     Validation message Warning message - Primary information hasn.t complete AwardAtLeastOneReplyNeedsEvaluation
            /// </summary>
            public static TranslatorValueWrapper AwardAtLeastOneReplyNeedsEvaluation
            {
                // Nothing is cached between reads. Each access runs the initializer and allocates
                // a new TranslatorValueWrapper and a new StringValueWrapper, so a caller reading
                // this in a loop pays two allocations per pass and may keep the result in a local
                // instead.
                get
                {
                    // ScreenCode and DefaultValue come from _AwardAtLeastOneReplyNeedsEvaluation
                    // and _AwardAtLeastOneReplyNeedsEvaluation_DefaultValue. The tie to the
                    // property name is by naming only, so renaming the property leaves it reading
                    // the old members without any compiler warning.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _AwardAtLeastOneReplyNeedsEvaluation,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_AwardAtLeastOneReplyNeedsEvaluation_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Validation message Warning message - Primary information hasn.t complete ContractAtLeastOneReplyNeedsEvaluation
            /// </summary>
            public static TranslatorValueWrapper ContractAtLeastOneReplyNeedsEvaluation
            {
                // Built exactly like AwardAtLeastOneReplyNeedsEvaluation. The two share nothing
                // but the scope constant, so changing one key or default leaves the other
                // unaffected.
                get
                {
                    // Object initializer assignments run after the parameterless constructor, so
                    // any value TranslatorValueWrapper gives ScreenCode, ScopeCode or DefaultValue
                    // at construction is replaced by the values listed here.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _ContractAtLeastOneReplyNeedsEvaluation,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_ContractAtLeastOneReplyNeedsEvaluation_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Validation message Warning message - Primary information hasn.t complete ModalDialogTitleAtLeastOneReplyNeedsEvaluation
            /// </summary>
            public static TranslatorValueWrapper ModalDialogTitleAtLeastOneReplyNeedsEvaluation
            {
                // Only a getter is declared, so the sentence cannot be reassigned through this
                // property. Callers can only obtain a new description of it.
                get
                {
                    // The DefaultValue wrapper is created anew on each read. A caller that
                    // modifies the returned object or its DefaultValue therefore does not change
                    // what the next read of this property returns.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _ModalDialogTitleAtLeastOneReplyNeedsEvaluation,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_ModalDialogTitleAtLeastOneReplyNeedsEvaluation_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Validation message Warning message - Primary information hasn.t complete ModalDialogPreliminaryDocumentNotSendTitle
            /// </summary>
            public static TranslatorValueWrapper ModalDialogPreliminaryDocumentNotSendTitle
            {
                // The title and body of this dialog are two independent properties with separate
                // keys. Reading the title builds nothing for the body, and either can be changed
                // alone.
                get
                {
                    // The getter only reads the static members
                    // _ModalDialogPreliminaryDocumentNotSendTitle and its _DefaultValue partner
                    // and writes no shared state. Reads from several requests at once therefore do
                    // not interfere through this code.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _ModalDialogPreliminaryDocumentNotSendTitle,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_ModalDialogPreliminaryDocumentNotSendTitle_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Validation message Warning message - Primary information hasn.t complete ModalDialogPreliminaryDocumentNotSendBody
            /// </summary>
            public static TranslatorValueWrapper ModalDialogPreliminaryDocumentNotSendBody
            {
                // Pairs with ModalDialogPreliminaryDocumentNotSendTitle. A view showing the dialog
                // needs both reads, one per wrapper, and nothing here keeps them in step if only
                // one key is edited.
                get
                {
                    // ScopeCode is the same SentenceTypeTranslation constant as for the title, so
                    // the two sentences differ only in their screen code and default text.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _ModalDialogPreliminaryDocumentNotSendBody,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_ModalDialogPreliminaryDocumentNotSendBody_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Confirmation message Warning message - Primary information hasn.t complete ValidatePublishPreliminaryReportTitle
            /// </summary>
            public static TranslatorValueWrapper ValidatePublishPreliminaryReportTitle
            {
                // The summary labels this a confirmation message, but the wrapper carries no
                // message kind. Confirmation, validation, error, label and tooltip sentences in
                // this class all get the same ScopeCode.
                get
                {
                    // Reads _ValidatePublishPreliminaryReportTitle for the key and
                    // _ValidatePublishPreliminaryReportTitle_DefaultValue for the default text, so
                    // the key and its default travel together in one object.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _ValidatePublishPreliminaryReportTitle,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_ValidatePublishPreliminaryReportTitle_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Confirmation message Warning message - Primary information hasn.t complete ValidatePublishPreliminaryReportBody
            /// </summary>
            public static TranslatorValueWrapper ValidatePublishPreliminaryReportBody
            {
                // Second half of the ValidatePublishPreliminaryReport title and body pair. Like
                // the title, it is rebuilt on every access, so two reads within one request yield
                // two distinct objects built from the same members.
                get
                {
                    // Body counterpart of the title above. It reads
                    // _ValidatePublishPreliminaryReportBody and its default member.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _ValidatePublishPreliminaryReportBody,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_ValidatePublishPreliminaryReportBody_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Error message BuyerDossierNoAdvSearchDefined
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierNoAdvSearchDefined
            {
                // Accessed as
                // BusinessLineSentences.TenderingMessages.BuyerDossierNoAdvSearchDefined with no
                // instance, since both enclosing classes and this property are static.
                get
                {
                    // Scope and construction are shared by every entry, so this wrapper is told
                    // apart from the others only by the value of _BuyerDossierNoAdvSearchDefined
                    // and its default.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierNoAdvSearchDefined,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_BuyerDossierNoAdvSearchDefined_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     BuyerDossierDueDateForReceivingRepliesLbl
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierDueDateForReceivingRepliesLbl
            {
                // Despite the Lbl suffix, this is built exactly as the message entries are. The
                // suffix affects only the member names read below.
                get
                {
                    // The DefaultValue assignment spans two lines only for width. It still
                    // constructs one StringValueWrapper from
                    // _BuyerDossierDueDateForReceivingRepliesLbl_DefaultValue.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierDueDateForReceivingRepliesLbl,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_BuyerDossierDueDateForReceivingRepliesLbl_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     BuyerDossierPublishDateLbl
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierPublishDateLbl
            {
                // ReferenceEquals on two reads of this property is always false, because each read
                // creates a new object.
                get
                {
                    // The key comes from _BuyerDossierPublishDateLbl and the default from
                    // _BuyerDossierPublishDateLbl_DefaultValue. Editing the default text does not
                    // change the ScreenCode.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierPublishDateLbl,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_BuyerDossierPublishDateLbl_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     BuyerDossierBusinessOperationLabel
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierBusinessOperationLabel
            {
                // Named with Label rather than the Lbl of its neighbours. The getter uses the name
                // as it stands, reading _BuyerDossierBusinessOperationLabel and its _DefaultValue
                // member.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierBusinessOperationLabel,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_BuyerDossierBusinessOperationLabel_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message No Buyer Dossiers To Delete
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkspaceNoBuyerDossiersToDelete
            {
                // Starts the BuyerDossierWorkspace group. Its entries, up to
                // BuyerDossierWorkspaceNoBuyerDossiersToList, follow one pattern, with the group
                // prefix carried into each member name they read.
                get
                {
                    // The getter has no side effects, so reading it only to inspect the key and
                    // discarding the result costs nothing but the allocation.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierWorkspaceNoBuyerDossiersToDelete,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_BuyerDossierWorkspaceNoBuyerDossiersToDelete_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Detail Actions
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkspaceDetailActions
            {
                // A separate entry from the CreateX detail actions that follow. Those are their
                // own properties and are not reached through this one.
                get
                {
                    // The wrapper is returned straight from the initializer expression, with no
                    // local variable and no step after construction.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierWorkspaceDetailActions,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_BuyerDossierWorkspaceDetailActions_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Detail Action Create Message
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkspaceDetailActionCreateMessage
            {
                // First of the detail action entries. Each Create entry reads its own pair of
                // members, so adding an action means adding a property here plus both members it
                // names.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierWorkspaceDetailActionCreateMessage,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_BuyerDossierWorkspaceDetailActionCreateMessage_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Detail Action Create Task
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkspaceDetailActionCreateTask
            {
                // Same construction as CreateMessage; only the Task suffix in the member names
                // differs.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierWorkspaceDetailActionCreateTask,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_BuyerDossierWorkspaceDetailActionCreateTask_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Detail Action Create Clarification
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkspaceDetailActionCreateClarification
            {
                // The clarification action's getter reads
                // _BuyerDossierWorkspaceDetailActionCreateClarification and the matching
                // _DefaultValue member and nothing else.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierWorkspaceDetailActionCreateClarification,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_BuyerDossierWorkspaceDetailActionCreateClarification_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Detail Action Create Amendment
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkspaceDetailActionCreateAmendment
            {
                // No check happens in the getter. ScreenCode receives whatever
                // _BuyerDossierWorkspaceDetailActionCreateAmendment holds, and the default member
                // is passed to StringValueWrapper as it is.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierWorkspaceDetailActionCreateAmendment,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_BuyerDossierWorkspaceDetailActionCreateAmendment_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Detail Action Create Request
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkspaceDetailActionCreateRequest
            {
                // The request entry's key and default are read at each access rather than captured
                // once, so the wrapper reflects the current values of those static members.
                get
                {
                    // There is no branch or condition in this getter, so every read builds its
                    // wrapper from the same three members.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierWorkspaceDetailActionCreateRequest,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_BuyerDossierWorkspaceDetailActionCreateRequest_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Detail Action Create Comparative Map
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkspaceDetailActionCreateComparativeMap
            {
                // Comparative Map and Comparative Evaluation are distinct entries with distinct
                // members despite the shared prefix, and neither getter refers to the other.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierWorkspaceDetailActionCreateComparativeMap,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_BuyerDossierWorkspaceDetailActionCreateComparativeMap_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Detail Action Create Comparative Evaluation
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkspaceDetailActionCreateComparativeEvaluation
            {
                // The line break in the DefaultValue assignment changes nothing: a single
                // StringValueWrapper is built for
                // _BuyerDossierWorkspaceDetailActionCreateComparativeEvaluation_DefaultValue.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierWorkspaceDetailActionCreateComparativeEvaluation,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_BuyerDossierWorkspaceDetailActionCreateComparativeEvaluation_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Detail Action Create External Proposal
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkspaceDetailActionCreateExternalProposal
            {
                // The external proposal action is built in two steps like its neighbours. The
                // outer wrapper is created first, then the inner StringValueWrapper when its
                // DefaultValue assignment runs in the initializer.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierWorkspaceDetailActionCreateExternalProposal,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_BuyerDossierWorkspaceDetailActionCreateExternalProposal_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Detail Action Create Award
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkspaceDetailActionCreateAward
            {
                // The award action ends the detail actions and follows the same key-plus-default
                // scheme, using _BuyerDossierWorkspaceDetailActionCreateAward.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierWorkspaceDetailActionCreateAward,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_BuyerDossierWorkspaceDetailActionCreateAward_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message No Buyer Dossiers To List
            /// </summary>
            public static TranslatorValueWrapper BuyerDossierWorkspaceNoBuyerDossiersToList
            {
                // Ends the BuyerDossierWorkspace group. It is independent of
                // BuyerDossierWorkspaceNoBuyerDossiersToDelete, which reads a different pair of
                // members.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _BuyerDossierWorkspaceNoBuyerDossiersToList,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_BuyerDossierWorkspaceNoBuyerDossiersToList_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     New Message Not Allowed
            /// </summary>
            public static TranslatorValueWrapper NewMessageNotAllowed
            {
                // An entry outside the BuyerDossier prefixes. The getter takes no arguments, so
                // nothing here varies the sentence from one call to the next.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _NewMessageNotAllowed,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_NewMessageNotAllowed_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Confirmation message AwardAttachmentaddedWithSucess
            /// </summary>
            public static TranslatorValueWrapper AwardAttachmentaddedWithSucess
            {
                // A reference must use the exact name AwardAttachmentaddedWithSucess, letter case
                // included, to reach this property. The getter reads the members spelled the same
                // way.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _AwardAttachmentaddedWithSucess,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_AwardAttachmentaddedWithSucess_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Error message AwardAttachmentaddedWithError
            /// </summary>
            public static TranslatorValueWrapper AwardAttachmentaddedWithError
            {
                // Counterpart of the success entry for the error case. The two differ only in the
                // members they read, not in scope or construction.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _AwardAttachmentaddedWithError,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_AwardAttachmentaddedWithError_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Confirmation message AwardAttachmentRemoved
            /// </summary>
            public static TranslatorValueWrapper AwardAttachmentRemoved
            {
                // Reads its key and default on every access and returns a wrapper that belongs to
                // the calling code alone.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _AwardAttachmentRemoved,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_AwardAttachmentRemoved_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Validation message AwardAttachmentNoneSelection
            /// </summary>
            public static TranslatorValueWrapper AwardAttachmentNoneSelection
            {
                // A validation entry built the same way as the confirmation and error entries
                // around it. Its kind is visible only in the summary and the member names.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _AwardAttachmentNoneSelection,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_AwardAttachmentNoneSelection_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Validation message ComparativeMapQuotedItemNotFilled
            /// </summary>
            public static TranslatorValueWrapper ComparativeMapQuotedItemNotFilled
            {
                // Reads _ComparativeMapQuotedItemNotFilled and its _DefaultValue member. It is
                // separate from the BuyerDossierWorkspace comparative map action despite the
                // similar words, since neither getter touches the other's members.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _ComparativeMapQuotedItemNotFilled,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_ComparativeMapQuotedItemNotFilled_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     TimelineStartText
            /// </summary>
            public static TranslatorValueWrapper TimelineStartText
            {
                // The timeline start and end texts are two separate properties. A caller rendering
                // both makes two reads and receives two objects.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _TimelineStartText,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_TimelineStartText_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     TimelineEndText
            /// </summary>
            public static TranslatorValueWrapper TimelineEndText
            {
                // Mirrors TimelineStartText, using its own _TimelineEndText members.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _TimelineEndText,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_TimelineEndText_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Tooltip from column Due Date For Receiving Replies in component Display Phases
            /// </summary>
            public static TranslatorValueWrapper DisplayPhasesDueDateForReceivingReplies
            {
                // Opens the four DisplayPhases tooltip entries. Each reads members prefixed
                // _DisplayPhases and is otherwise built like the messages above.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _DisplayPhasesDueDateForReceivingReplies,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_DisplayPhasesDueDateForReceivingReplies_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Tooltip from column Request Online Publishing Date in component Display Phases
            /// </summary>
            public static TranslatorValueWrapper DisplayPhasesRequestOnlinePublishingDate
            {
                // A tooltip's default text is wrapped in a StringValueWrapper just like a message
                // default, so callers handle tooltips and messages through the same
                // TranslatorValueWrapper type.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _DisplayPhasesRequestOnlinePublishingDate,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_DisplayPhasesRequestOnlinePublishingDate_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Tooltip from column Due Date For Receiving Clarifications in component Display Phases
            /// </summary>
            public static TranslatorValueWrapper DisplayPhasesDueDateForReceivingClarifications
            {
                // The clarifications tooltip reads _DisplayPhasesDueDateForReceivingClarifications
                // with its default and shares no state with the replies tooltip.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _DisplayPhasesDueDateForReceivingClarifications,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_DisplayPhasesDueDateForReceivingClarifications_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Tooltip from column Opening Replies Date in component Display Phases
            /// </summary>
            public static TranslatorValueWrapper DisplayPhasesOpeningRepliesDate
            {
                // Last of the four DisplayPhases entries. Its DefaultValue fits on one line,
                // unlike the two before it, with no difference in behaviour.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _DisplayPhasesOpeningRepliesDate,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_DisplayPhasesOpeningRepliesDate_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Tendering Procedure Type List Message Work Area Create Message
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateMessage
            {
                // Starts the OpportunityDossierWorkArea group, a parallel set of create actions
                // whose entries read OpportunityDossier-prefixed members instead of
                // BuyerDossierWorkspace ones.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _OpportunityDossierWorkAreaCreateMessage,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_OpportunityDossierWorkAreaCreateMessage_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Work Area Create Task
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateTask
            {
                // A task entry also exists as BuyerDossierWorkspaceDetailActionCreateTask. The two
                // read different members, so editing one leaves the other as it is.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _OpportunityDossierWorkAreaCreateTask,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_OpportunityDossierWorkAreaCreateTask_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Work Area Create Clarification
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateClarification
            {
                // The work area's clarification entry is separate from the BuyerDossierWorkspace
                // clarification action for the same reason as the task entry.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _OpportunityDossierWorkAreaCreateClarification,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_OpportunityDossierWorkAreaCreateClarification_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Work Area Create Errors And Omissions
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateErrorsAndOmissions
            {
                // Errors and omissions has no counterpart among the BuyerDossierWorkspace actions.
                // It follows the same pattern with its own pair of members.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _OpportunityDossierWorkAreaCreateErrorsAndOmissions,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_OpportunityDossierWorkAreaCreateErrorsAndOmissions_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Work Area Create Reply
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateReply
            {
                // The work area's reply entry, read from _OpportunityDossierWorkAreaCreateReply
                // and its _DefaultValue member.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _OpportunityDossierWorkAreaCreateReply,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_OpportunityDossierWorkAreaCreateReply_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     Criteria Label Tendering Procedure Type List Message Work Area Go To Delivery Panel
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaGoToDeliveryPanel
            {
                // The go-to-delivery-panel entry closes the work area group and is built the same
                // way. This getter only builds a wrapper and holds no navigation logic.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _OpportunityDossierWorkAreaGoToDeliveryPanel,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue =
                                new StringValueWrapper(_OpportunityDossierWorkAreaGoToDeliveryPanel_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     WidgetAddActionLabel
            /// </summary>
            public static TranslatorValueWrapper WidgetAddActionLabel
            {
                // Opens the widget action labels. The three Widget entries each read their own
                // members and differ from one another only in name.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _WidgetAddActionLabel,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_WidgetAddActionLabel_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     WidgetRemoveActionLabel
            /// </summary>
            public static TranslatorValueWrapper WidgetRemoveActionLabel
            {
                // Shares no state with WidgetAddActionLabel, so the two can be read in any order.
                get
                {
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _WidgetRemoveActionLabel,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_WidgetRemoveActionLabel_DefaultValue)
                        };
                }
            }
            /// <summary>
            ///     WidgetPrintPDFActionLabel
            /// </summary>
            public static TranslatorValueWrapper WidgetPrintPDFActionLabel
            {
                // Last entry of the region. A new sentence added after it should keep the same
                // get-and-return shape, so that it stays inside the region and uses the same
                // scope.
                get
                {
                    // PDF stays upper case in _WidgetPrintPDFActionLabel and its _DefaultValue
                    // partner, matching the property name as written.
                    return new TranslatorValueWrapper
                        {
                            ScreenCode = _WidgetPrintPDFActionLabel,
                            ScopeCode = SentenceTypeDataContract.SentenceTypeTranslation,
                            DefaultValue = new StringValueWrapper(_WidgetPrintPDFActionLabel_DefaultValue)
                        };
                }
            }
            #endregion [Relevant Information]
        }
    }
}
