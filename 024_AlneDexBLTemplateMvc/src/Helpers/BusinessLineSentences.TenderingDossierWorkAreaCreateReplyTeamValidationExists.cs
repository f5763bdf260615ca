/*
 * Exposes a fixed set of translatable screen sentences as static properties on the nested
 * TenderingMessages class. Each property is built on demand from an underscore-prefixed code
 * member and its matching _DefaultValue member. Every getter constructs a fresh
 * TranslatorValueWrapper whose ScreenCode is the code member and whose ScopeCode is
 * SentenceTypeDataContract.Screen. Its DefaultValue wraps the default text in a new
 * StringValueWrapper. Nothing is cached or shared between reads, so callers may use the properties
 * in any order, and changes made to one returned wrapper stay with that instance.
 */
using Fenlalio.CommonLibrary.Common;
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
            /// Pairs _OpportunityDossierWorkAreaCreateReplyTeamValidationExists with its
            /// _DefaultValue text. The key placed in ScreenCode is the value of that member, not
            /// the property name, so renaming this property leaves the stored key unchanged.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateReplyTeamValidationExists
            {
                // A getter with no backing field: every read runs this body again instead of
                // returning a stored instance.
                get
                {
                    // The object initializer's assignments run after the parameterless constructor
                    // finishes, so these three values take precedence over anything that
                    // constructor sets for the same properties.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkAreaCreateReplyTeamValidationExists,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaCreateReplyTeamValidationExists_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Same shape as the property above, keyed by
            /// _OpportunityDossierWorkAreaCreateReplySuccess. If the code member and its
            /// _DefaultValue partner were edited independently, DefaultValue would no longer belong
            /// to the sentence that ScreenCode names.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateReplySuccess
            {
                get
                {
                    // A new StringValueWrapper is created around the default text on each read, so
                    // two reads never share the same DefaultValue object.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkAreaCreateReplySuccess,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaCreateReplySuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkAreaCreateReplyScratchSuccess. Adding a property
            /// like this one needs both the code member and a member with the _DefaultValue suffix,
            /// or the initializer below will not compile.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateReplyScratchSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkAreaCreateReplyScratchSuccess,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaCreateReplyScratchSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkAreaCreateBudgetSuccess. The scope is Screen here as
            /// in every other property, so all of these sentences share one scope and are told
            /// apart only by ScreenCode.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateBudgetSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkAreaCreateBudgetSuccess,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaCreateBudgetSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkAreaAddNegotiationRepliesInvitationText with its own
            /// default text. It is the first of three properties whose keys share the
            /// AddNegotiationReplies prefix but stay separate keys.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaAddNegotiationRepliesInvitationText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkAreaAddNegotiationRepliesInvitationText,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaAddNegotiationRepliesInvitationText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkAreaAddNegotiationRepliesAcceptInvitationText. It is
            /// independent of the neighbouring invitation properties, since each one builds its own
            /// wrapper from its own pair of members.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaAddNegotiationRepliesAcceptInvitationText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkAreaAddNegotiationRepliesAcceptInvitationText,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaAddNegotiationRepliesAcceptInvitationText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkAreaAddNegotiationRepliesDenyInvitationText. Its
            /// default text comes only from the matching _DefaultValue member, never from the other
            /// invitation entries.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaAddNegotiationRepliesDenyInvitationText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkAreaAddNegotiationRepliesDenyInvitationText,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaAddNegotiationRepliesDenyInvitationText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkAreaCreateAnnouncementsOptionsText. Like every
            /// entry, it is read-only from outside: there is no setter, so a caller cannot replace
            /// the property, only modify the wrapper it gets back.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateAnnouncementsOptionsText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkAreaCreateAnnouncementsOptionsText,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaCreateAnnouncementsOptionsText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkAreaCreateAnnouncementsSendObjectionText and paired
            /// with that member's _DefaultValue text.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateAnnouncementsSendObjectionText
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkAreaCreateAnnouncementsSendObjectionText,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaCreateAnnouncementsSendObjectionText_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkAreaCreateAnnouncementsSendObjectionPrvCtxLbl. The
            /// name is used exactly as it stands in the key member and the default member, so both
            /// must keep the same spelling.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateAnnouncementsSendObjectionPrvCtxLbl
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkAreaCreateAnnouncementsSendObjectionPrvCtxLbl,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaCreateAnnouncementsSendObjectionPrvCtxLbl_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierManagementBulkActionDeclineSuccess. Because the wrapper
            /// is rebuilt per read, repeated use in one request creates one TranslatorValueWrapper
            /// and one StringValueWrapper per access.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierManagementBulkActionDeclineSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierManagementBulkActionDeclineSuccess,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierManagementBulkActionDeclineSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierManagementBulkActionDeclineSelectionValidation, with the
            /// default text wrapped the same way as every other entry in this class.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierManagementBulkActionDeclineSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierManagementBulkActionDeclineSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierManagementBulkActionDeclineSelectionValidation_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _WorkAreaTitlePhases. Unlike most neighbours, its name has no
            /// OpportunityDossier prefix, but the construction is identical and the scope is still
            /// Screen.
            /// </summary>
            public static TranslatorValueWrapper WorkAreaTitlePhases
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _WorkAreaTitlePhases,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_WorkAreaTitlePhases_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _PrintPDFSummary and its _DefaultValue text. The wrapper carries only these
            /// three values; it holds no formatting arguments.
            /// </summary>
            public static TranslatorValueWrapper PrintPDFSummary
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PrintPDFSummary,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_PrintPDFSummary_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _NoMoreResults. ScreenCode and DefaultValue come from two separate members,
            /// so changing one without the other leaves the key and the fallback out of step.
            /// </summary>
            public static TranslatorValueWrapper NoMoreResults
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _NoMoreResults,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_NoMoreResults_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _By and paired with _By_DefaultValue. It is built exactly like the
            /// longer-named entries, with Screen scope.
            /// </summary>
            public static TranslatorValueWrapper By
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _By,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_By_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _Amendment with its _DefaultValue text, and constructed fresh on every read
            /// like the others.
            /// </summary>
            public static TranslatorValueWrapper Amendment
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Amendment,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Amendment_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierManagementOpportunityDossiersDeclineMustSelectMessage.
            /// This is a separate key from the BulkActionDeclineSelectionValidation entry above, so
            /// each has its own code and default text.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierManagementOpportunityDossiersDeclineMustSelectMessage
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierManagementOpportunityDossiersDeclineMustSelectMessage,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierManagementOpportunityDossiersDeclineMustSelectMessage_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierManagementOpportunityDossiersDeclinedMessage, which is
            /// distinct from _OpportunityDossierManagementBulkActionDeclineSuccess even though both
            /// names mention declining.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierManagementOpportunityDossiersDeclinedMessage
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierManagementOpportunityDossiersDeclinedMessage,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierManagementOpportunityDossiersDeclinedMessage_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkspaceNoOpportunityDossiersToDecline, paired with its
            /// own _DefaultValue member.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkspaceNoOpportunityDossiersToDecline
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkspaceNoOpportunityDossiersToDecline,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkspaceNoOpportunityDossiersToDecline_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierSubmittedRepliesTitleDiv. The Div suffix is part of both
            /// member names and must be kept in both.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierSubmittedRepliesTitleDiv
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierSubmittedRepliesTitleDiv,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierSubmittedRepliesTitleDiv_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierCreatedRepliesTitleDiv. It mirrors the property above
            /// with a different key and default, so the two never share text.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierCreatedRepliesTitleDiv
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierCreatedRepliesTitleDiv,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierCreatedRepliesTitleDiv_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierPublishDateLbl and its default text, wrapped in a new
            /// StringValueWrapper each time.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierPublishDateLbl
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierPublishDateLbl,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierPublishDateLbl_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierDueDateForReceivingRepliesLbl. The getter takes no
            /// arguments, so any date value must be supplied by whatever consumes the returned
            /// wrapper, not here.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierDueDateForReceivingRepliesLbl
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierDueDateForReceivingRepliesLbl,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierDueDateForReceivingRepliesLbl_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierBusinessOperationLabel. This name ends in Label where
            /// its neighbours use Lbl, and the code and default members follow that same spelling.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierBusinessOperationLabel
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierBusinessOperationLabel,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierBusinessOperationLabel_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkspaceNoOpportunityDossiersToList, a different key
            /// from the ToDecline entry above.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkspaceNoOpportunityDossiersToList
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkspaceNoOpportunityDossiersToList,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkspaceNoOpportunityDossiersToList_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierNoAdvSearchDefined with its matching default text and
            /// Screen scope.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierNoAdvSearchDefined
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierNoAdvSearchDefined,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierNoAdvSearchDefined_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkspaceDetailBuyerFeedbackTitle. Like the rest, it
            /// holds no reference to earlier results, so each read reflects the current values of
            /// its two members.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkspaceDetailBuyerFeedbackTitle
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkspaceDetailBuyerFeedbackTitle,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkspaceDetailBuyerFeedbackTitle_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _CreateProcedureReplyWorkspaceDetailLbl, built with the same three
            /// assignments as every other property.
            /// </summary>
            public static TranslatorValueWrapper CreateProcedureReplyWorkspaceDetailLbl
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _CreateProcedureReplyWorkspaceDetailLbl,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_CreateProcedureReplyWorkspaceDetailLbl_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _PurchaseCreditsWorkspaceDetailLbl and paired with its own _DefaultValue
            /// member.
            /// </summary>
            public static TranslatorValueWrapper PurchaseCreditsWorkspaceDetailLbl
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PurchaseCreditsWorkspaceDetailLbl,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_PurchaseCreditsWorkspaceDetailLbl_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _InterestContextMenuTitle. Its default text is wrapped anew on each access.
            /// </summary>
            public static TranslatorValueWrapper InterestContextMenuTitle
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _InterestContextMenuTitle,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_InterestContextMenuTitle_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkspaceInterest. The next property differs only by Not
            /// in its name, so the two keys must stay distinct members.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkspaceInterest
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkspaceInterest,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkspaceInterest_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OpportunityDossierWorkspaceNotInterest with its own default text,
            /// independent of the Interest entry above.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkspaceNotInterest
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OpportunityDossierWorkspaceNotInterest,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OpportunityDossierWorkspaceNotInterest_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OrderEditDocumentPrintedSuccess. Its name starts with Order rather than
            /// OpportunityDossier, yet it is built the same way inside TenderingMessages.
            /// </summary>
            public static TranslatorValueWrapper OrderEditDocumentPrintedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OrderEditDocumentPrintedSuccess,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OrderEditDocumentPrintedSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _OrderEditSavedSuccess and its _DefaultValue text, with Screen scope.
            /// </summary>
            public static TranslatorValueWrapper OrderEditSavedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _OrderEditSavedSuccess,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_OrderEditSavedSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _Other, paired with _Other_DefaultValue and constructed on every read.
            /// </summary>
            public static TranslatorValueWrapper Other
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Other,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_Other_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _ContractNoticeAlreadyExists with its matching default text.
            /// </summary>
            public static TranslatorValueWrapper ContractNoticeAlreadyExists
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ContractNoticeAlreadyExists,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ContractNoticeAlreadyExists_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _PreliminaryReportEditOnDocumentsSignedSuccess. The following property
            /// shares this prefix but uses a separate key pair.
            /// </summary>
            public static TranslatorValueWrapper PreliminaryReportEditOnDocumentsSignedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PreliminaryReportEditOnDocumentsSignedSuccess,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_PreliminaryReportEditOnDocumentsSignedSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _PreliminaryReportEditOnDocumentsUploadedSuccess, independent of the Signed
            /// entry above.
            /// </summary>
            public static TranslatorValueWrapper PreliminaryReportEditOnDocumentsUploadedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PreliminaryReportEditOnDocumentsUploadedSuccess,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_PreliminaryReportEditOnDocumentsUploadedSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _PrepareOpenEnvelopesPhaseSuccessMessage and wrapped the same way as the
            /// rest.
            /// </summary>
            public static TranslatorValueWrapper PrepareOpenEnvelopesPhaseSuccessMessage
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PrepareOpenEnvelopesPhaseSuccessMessage,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_PrepareOpenEnvelopesPhaseSuccessMessage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed by _PriceQuestionMandatory. The next property adds PerLot to the name and has
            /// its own key and default.
            /// </summary>
            public static TranslatorValueWrapper PriceQuestionMandatory
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PriceQuestionMandatory,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_PriceQuestionMandatory_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _PriceQuestionPerLotMandatory, separate from _PriceQuestionMandatory, so
            /// the two never share default text.
            /// </summary>
            public static TranslatorValueWrapper PriceQuestionPerLotMandatory
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PriceQuestionPerLotMandatory,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_PriceQuestionPerLotMandatory_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _ProcedureAssessmentEditFinishAssessmentSucess. The name is spelled this
            /// way in both members it reads, and any caller must use that same spelling.
            /// </summary>
            public static TranslatorValueWrapper ProcedureAssessmentEditFinishAssessmentSucess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ProcedureAssessmentEditFinishAssessmentSucess,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ProcedureAssessmentEditFinishAssessmentSucess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Keyed by _ProcedureAssessmentEditFinishAssessmentRepliesWarning. It is the last
            /// entry and follows the same pattern: a fresh wrapper, Screen scope, and its own
            /// default text.
            /// </summary>
            public static TranslatorValueWrapper ProcedureAssessmentEditFinishAssessmentRepliesWarning
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ProcedureAssessmentEditFinishAssessmentRepliesWarning,
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper(_ProcedureAssessmentEditFinishAssessmentRepliesWarning_DefaultValue)
                    };
                }
            }
        }
	}
}
