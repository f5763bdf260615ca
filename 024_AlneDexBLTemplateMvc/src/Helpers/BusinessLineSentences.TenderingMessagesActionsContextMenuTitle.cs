/*
 * Exposes tendering-related sentences as static read-only properties of the nested
 * TenderingMessages class, and each property builds a new TranslatorValueWrapper whenever it is
 * read. Every getter makes the same three assignments. ScreenCode receives the underscore-prefixed
 * field named after the property, ScopeCode is fixed to SentenceTypeDataContract.Public, and
 * DefaultValue wraps the matching _DefaultValue field in a new StringValueWrapper. The getters
 * keep no cache and write to no field, so properties can be read in any order and any number of
 * times. Both BusinessLineSentences and TenderingMessages are declared partial, so the compiler
 * joins their members from several declarations into one class.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.BLTemplate.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>
    /// Contains the definition of the business line sentences
    /// </summary>
    public static partial class BusinessLineSentences
    {
        /// <summary>
        /// Contains the business line sentences related with the tendering messages
        /// </summary>
        public static partial class TenderingMessages
        {
            /// <summary>
            /// Gets the actions context menu title.
            /// </summary>
            public static TranslatorValueWrapper ActionsContextMenuTitle
            {
                // The getter runs on every access and returns a new wrapper each time. Reading
                // ActionsContextMenuTitle twice yields two distinct objects, so a reference
                // comparison between them is false and a change to one leaves the other untouched.
                get
                {
                    // The object initializer runs after the parameterless constructor, so whatever
                    // that constructor puts into ScreenCode, ScopeCode or DefaultValue is
                    // overwritten by the three assignments below.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ActionsContextMenuTitle,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_ActionsContextMenuTitle_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the actions context menu copy action.
            /// </summary>
            public static TranslatorValueWrapper ActionsContextMenuCopyAction
            {
                // With no backing cache, each read allocates one TranslatorValueWrapper and one
                // StringValueWrapper, so reading this property inside a loop of 100 passes creates
                // 200 objects.
                get
                {
                    // The shape matches the title getter exactly and only the
                    // _ActionsContextMenuCopyAction pair changes, so a mismatched ScreenCode and
                    // DefaultValue is easy to spot by comparing the two field names.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ActionsContextMenuCopyAction,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_ActionsContextMenuCopyAction_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the actions context menu delete action.
            /// </summary>
            public static TranslatorValueWrapper ActionsContextMenuDeleteAction
            {
                // Because the initializer assigns ScreenCode, ScopeCode and DefaultValue, those
                // members are settable, so a caller may alter the instance it receives; the next
                // read of this property still starts again from the field values.
                get
                {
                    // The delete action takes the Public scope, like the copy action above. These
                    // getters never choose the scope per action, so the menu sentences differ only
                    // in their field pairs.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ActionsContextMenuDeleteAction,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_ActionsContextMenuDeleteAction_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the actions context menu print pdf action.
            /// </summary>
            public static TranslatorValueWrapper ActionsContextMenuPrintPDFAction
            {
                // PDF stays upper case in the property and in both fields. C# identifiers are
                // case-sensitive, so a reference written as PrintPdf will not resolve to this
                // member.
                get
                {
                    // The default field is always passed through the StringValueWrapper
                    // constructor first, so DefaultValue receives a StringValueWrapper instance
                    // rather than the field itself.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ActionsContextMenuPrintPDFAction,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_ActionsContextMenuPrintPDFAction_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the delete budgets success.
            /// </summary>
            public static TranslatorValueWrapper DeleteBudgetsSuccess
            {
                // DeleteBudgetsSuccess, DeleteBudgetsWarning and DeleteBudgetsError are built
                // identically. Nothing in their getters varies the scope by outcome, so they are
                // told apart only by screen code and default value.
                get
                {
                    // Only the field pair _DeleteBudgetsSuccess and
                    // _DeleteBudgetsSuccess_DefaultValue ties this wrapper to its sentence.
                    // Swapping either name for a warning or error field would still compile but
                    // would pair the wrong screen code and default value.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DeleteBudgetsSuccess,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_DeleteBudgetsSuccess_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the delete budgets warning.
            /// </summary>
            public static TranslatorValueWrapper DeleteBudgetsWarning
            {
                get
                {
                    // The warning getter keeps no state between calls, so concurrent readers each
                    // receive their own wrapper and never share one instance through this
                    // property.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DeleteBudgetsWarning,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_DeleteBudgetsWarning_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the delete budgets error.
            /// </summary>
            public static TranslatorValueWrapper DeleteBudgetsError
            {
                get
                {
                    // The error sentence is built on demand like the others, so a path that reads
                    // it pays the same two allocations and nothing more; no field is updated as a
                    // side effect.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DeleteBudgetsError,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_DeleteBudgetsError_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the widget no selected replies.
            /// </summary>
            public static TranslatorValueWrapper WidgetNoSelectedReplies
            {
                // The four Widget properties use the same scope and builder. Getters take no
                // parameters, so the property name alone selects which field pair is used.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _WidgetNoSelectedReplies,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_WidgetNoSelectedReplies_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the widget copy replies succes MSG.
            /// </summary>
            public static TranslatorValueWrapper WidgetCopyRepliesSuccesMsg
            {
                // The spelling Succes appears in the property and in both fields it reads. Each
                // field is referenced by its exact name, so renaming only one side breaks
                // compilation.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _WidgetCopyRepliesSuccesMsg,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_WidgetCopyRepliesSuccesMsg_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the widget delete replies succes MSG.
            /// </summary>
            public static TranslatorValueWrapper WidgetDeleteRepliesSuccesMsg
            {
                // Delete-replies success differs from the copy-replies getter above only in its
                // field names; the getter body is otherwise identical.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _WidgetDeleteRepliesSuccesMsg,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_WidgetDeleteRepliesSuccesMsg_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the widget deleted reply succes MSG.
            /// </summary>
            public static TranslatorValueWrapper WidgetDeletedReplySuccesMsg
            {
                // WidgetDeletedReplySuccesMsg, singular, is a separate member from
                // WidgetDeleteRepliesSuccesMsg and has its own field pair, so each name yields its
                // own screen code.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _WidgetDeletedReplySuccesMsg,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_WidgetDeletedReplySuccesMsg_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the show interest opportunity.
            /// </summary>
            public static TranslatorValueWrapper ShowInterestOpportunity
            {
                // ShowInterestOpportunity and ShowNotInterestOpportunity are independent
                // properties. Neither derives its text from the other, and each reads only its own
                // two fields.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ShowInterestOpportunity,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_ShowInterestOpportunity_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the show not interest opportunity.
            /// </summary>
            public static TranslatorValueWrapper ShowNotInterestOpportunity
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ShowNotInterestOpportunity,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_ShowNotInterestOpportunity_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the show interest help text.
            /// </summary>
            public static TranslatorValueWrapper ShowInterestHelpText
            {
                // The help-text getter, like the others, makes no null check on its fields.
                // Whatever the fields hold, including null, goes straight into ScreenCode and the
                // StringValueWrapper constructor.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ShowInterestHelpText,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_ShowInterestHelpText_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Gets the opportunity dossier request amendment modal tite
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierRequestAmendmentModalTite
            {
                // The getter returns the initializer expression directly, with no intermediate
                // variable, so the wrapper is fully set before any caller can see it.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierRequestAmendmentModalTite,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierRequestAmendmentModalTite_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Gets the copy replies support view title.
            /// </summary>
            public static TranslatorValueWrapper CopyRepliesSupportViewTitle
            {
                // The copy and delete support-view titles share the builder, but each getter
                // creates its own StringValueWrapper, so the two never share a DefaultValue
                // instance.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _CopyRepliesSupportViewTitle,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_CopyRepliesSupportViewTitle_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Gets the delete replies support view title.
            /// </summary>
            public static TranslatorValueWrapper DeleteRepliesSupportViewTitle
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DeleteRepliesSupportViewTitle,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_DeleteRepliesSupportViewTitle_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Gets the timezone.
            /// </summary>
            public static TranslatorValueWrapper Timezone
            {
                // Timezone is built the same way as every other sentence here, with the Public
                // scope and a wrapped default. Its text comes from the _Timezone pair, and the
                // getter reads no clock or time zone setting.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Timezone,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_Timezone_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Gets the delete budgets modal title.
            /// </summary>
            public static TranslatorValueWrapper DeleteBudgetsModalTitle
            {
                // DeleteBudgetsModalTitle is a separate member from the DeleteBudgets outcome
                // sentences above and reads its own _DeleteBudgetsModalTitle pair.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DeleteBudgetsModalTitle,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_DeleteBudgetsModalTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Gets the negotiations notices modal title.
            /// </summary>
            public static TranslatorValueWrapper NegotiationsNoticesModalTitle
            {
                // The order of assignments inside the initializer does not matter here, because
                // each one reads only a field and none depends on a member set earlier.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _NegotiationsNoticesModalTitle,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_NegotiationsNoticesModalTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Gets the im interested action label.
            /// </summary>
            public static TranslatorValueWrapper ImInterestedActionLabel
            {
                // ImInterestedActionLabel and ImNotInterestedActionLabel pair up like
                // ShowInterestOpportunity and ShowNotInterestOpportunity, but they read different
                // fields, so the two sets can hold different texts.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ImInterestedActionLabel,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_ImInterestedActionLabel_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Gets the im not interested action label.
            /// </summary>
            public static TranslatorValueWrapper ImNotInterestedActionLabel
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ImNotInterestedActionLabel,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_ImNotInterestedActionLabel_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Gets the bubble chart invited.
            /// </summary>
            public static TranslatorValueWrapper BubbleChartInvited
            {
                // The six BubbleChart properties share the builder and the Public scope. Each
                // returns a new wrapper, so a caller collecting all six into a list gets six
                // distinct objects.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BubbleChartInvited,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_BubbleChartInvited_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Gets the bubble chart interested.
            /// </summary>
            public static TranslatorValueWrapper BubbleChartInterested
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BubbleChartInterested,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_BubbleChartInterested_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Gets the bubble chart competitors.
            /// </summary>
            public static TranslatorValueWrapper BubbleChartCompetitors
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BubbleChartCompetitors,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_BubbleChartCompetitors_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Gets the bubble chart label.
            /// </summary>
            public static TranslatorValueWrapper BubbleChartLabel
            {
                // BubbleChartLabel reads _BubbleChartLabel and, like its siblings, takes no count
                // or argument, so no number shown next to it is produced by this getter.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BubbleChartLabel,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_BubbleChartLabel_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Gets the bubble chart confirmed interested.
            /// </summary>
            public static TranslatorValueWrapper BubbleChartConfirmedInterested
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BubbleChartConfirmedInterested,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_BubbleChartConfirmedInterested_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Gets the bubble chart total.
            /// </summary>
            public static TranslatorValueWrapper BubbleChartTotal
            {
                // BubbleChartTotal returns a sentence only and computes no total: the getter does
                // nothing but read two fields and wrap one of them.
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _BubbleChartTotal,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_BubbleChartTotal_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// WallEventsBy has no XML summary but follows the same rule as the documented members:
            /// Public scope, a screen code from _WallEventsBy and a default from
            /// _WallEventsBy_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper WallEventsBy
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _WallEventsBy,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_WallEventsBy_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// SeeAllButton and Last5Button are separate members that read separate field pairs;
            /// neither getter refers to the other.
            /// </summary>
            public static TranslatorValueWrapper SeeAllButton
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SeeAllButton,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_SeeAllButton_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// The digit in Last5Button is part of the identifier only. The getter uses no numeric
            /// value and reads _Last5Button and _Last5Button_DefaultValue like any other sentence.
            /// </summary>
            public static TranslatorValueWrapper Last5Button
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Last5Button,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_Last5Button_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// ProcedureLockedToSmallCompanies and LotsRepliedAreLimitedToSmallCompanies are plain
            /// sentences. Their getters check no company; they only return the wrapped text for a
            /// caller to show.
            /// </summary>
            public static TranslatorValueWrapper ProcedureLockedToSmallCompanies
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ProcedureLockedToSmallCompanies,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_ProcedureLockedToSmallCompanies_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper LotsRepliedAreLimitedToSmallCompanies
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _LotsRepliedAreLimitedToSmallCompanies,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_LotsRepliedAreLimitedToSmallCompanies_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The SIIFIntegration group, from here down to the PCI code sentence, keeps the same
            /// construction as the rest of the class, so its members differ only in which field
            /// pair each reads.
            /// </summary>
            public static TranslatorValueWrapper SIIFIntegrationCodeWasAlreadyAdded
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SIIFIntegrationCodeWasAlreadyAdded,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_SIIFIntegrationCodeWasAlreadyAdded_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The code-already-added and type-already-added sentences read separate fields, so
            /// each duplicate case yields its own screen code even though the getters are otherwise
            /// identical.
            /// </summary>
            public static TranslatorValueWrapper SIIFIntegrationTypeWasAlreadyAdded
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SIIFIntegrationTypeWasAlreadyAdded,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_SIIFIntegrationTypeWasAlreadyAdded_DefaultValue)
                    };
                }
            }
                        
            /// <summary>
            /// SIIFIntegrationError and SIIFIntegrationSuccess are built the same way with the
            /// Public scope. The getters do not pick one over the other; that choice belongs to
            /// whichever caller reads the property.
            /// </summary>
            public static TranslatorValueWrapper SIIFIntegrationError
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SIIFIntegrationError,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_SIIFIntegrationError_DefaultValue)
                    };
                }
            }
            
            public static TranslatorValueWrapper SIIFIntegrationSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SIIFIntegrationSuccess,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_SIIFIntegrationSuccess_DefaultValue)
                    };
                }
            }


            /// <summary>
            /// SIIFIntegrationSupportMessage reads only its own pair, and nothing here combines it
            /// with the error sentence.
            /// </summary>
            public static TranslatorValueWrapper SIIFIntegrationSupportMessage
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SIIFIntegrationSupportMessage,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_SIIFIntegrationSupportMessage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The getter compares no value with any balance and returns only the wrapped sentence,
            /// so any comparison that leads to showing it happens outside this property.
            /// </summary>
            public static TranslatorValueWrapper SIIFIntegrationValueToReleaseHigherThanBalance
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SIIFIntegrationValueToReleaseHigherThanBalance,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_SIIFIntegrationValueToReleaseHigherThanBalance_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The getter adds no markup or formatting to the tooltip text. ScreenCode takes the
            /// field as it is, and DefaultValue only wraps its field.
            /// </summary>
            public static TranslatorValueWrapper SIIFIntegrationCommitmentTypeRadioButtonTooltip
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SIIFIntegrationCommitmentTypeRadioButtonTooltip,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_SIIFIntegrationCommitmentTypeRadioButtonTooltip_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// SIIFIntegrationInvalidCompanyPCICode performs no validation itself. It only supplies
            /// the sentence, with the same Public scope as the rest of the group.
            /// </summary>
            public static TranslatorValueWrapper SIIFIntegrationInvalidCompanyPCICode
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _SIIFIntegrationInvalidCompanyPCICode,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_SIIFIntegrationInvalidCompanyPCICode_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// InterestedListSavedSucess and InterestedListPublishedSucess are distinct members
            /// with distinct field pairs, so the saved and published outcomes map to separate
            /// screen codes.
            /// </summary>
            public static TranslatorValueWrapper InterestedListSavedSucess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _InterestedListSavedSucess,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_InterestedListSavedSucess_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper InterestedListPublishedSucess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _InterestedListPublishedSucess,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_InterestedListPublishedSucess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The four RaiseRegisterToReplyEvent properties come in supplier and buyer pairs, each
            /// with a plain and a Description variant, and every one of them reads only its own two
            /// fields.
            /// </summary>
            public static TranslatorValueWrapper RaiseRegisterToReplyEventSupplierDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseRegisterToReplyEventSupplierDescription,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_RaiseRegisterToReplyEventSupplierDescription_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper RaiseRegisterToReplyEventSupplier
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseRegisterToReplyEventSupplier,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_RaiseRegisterToReplyEventSupplier_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Buyer sentences are built exactly like the supplier ones above. The getter takes no
            /// role argument, so the property name alone decides which text is returned.
            /// </summary>
            public static TranslatorValueWrapper RaiseRegisterToReplyEventBuyerDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseRegisterToReplyEventBuyerDescription,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_RaiseRegisterToReplyEventBuyerDescription_DefaultValue)
                    };
                }
            }

            public static TranslatorValueWrapper RaiseRegisterToReplyEventBuyer
            {
                get
                {
                    // Adding a sentence to this class means adding a getter of this shape plus the
                    // two fields it names; if either field is missing, the class does not compile.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseRegisterToReplyEventBuyer,
                        ScopeCode = SentenceTypeDataContract.Public,
                        DefaultValue = new StringValueWrapper(_RaiseRegisterToReplyEventBuyer_DefaultValue)
                    };
                }
            }
        }
    }
}
