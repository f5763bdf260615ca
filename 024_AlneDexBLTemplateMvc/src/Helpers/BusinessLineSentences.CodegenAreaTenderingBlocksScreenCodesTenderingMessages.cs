/*
 * Exposes translatable screen messages as static read-only properties of the nested
 * TenderingMessages class. Every getter builds a new TranslatorValueWrapper on each read. It
 * copies the screen code from the member whose name is the property name with a leading
 * underscore, fixes the scope to SentenceTypeDataContract.Screen, and wraps the member with the
 * same name plus a _DefaultValue suffix in a StringValueWrapper. The properties share no mutable
 * state and need no call order, so any one can be read on its own at any time.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.BusinessMeanings;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
		#region ## Codegen Area: Tendering/Blocks/_ScreenCodes:TenderingMessages ##

		/// <summary>Contains the business meanings for the Translator.</summary>
		public static partial class TenderingMessages
		{
			/// <summary>
			/// Takes its code from _ProcedureAssessmentEditOpenAssessmentSuccess and its fallback
			/// text from _ProcedureAssessmentEditOpenAssessmentSuccess_DefaultValue. Each property
			/// below uses the same name-to-member rule, so renaming only one side of a pair stops
			/// the build.
			/// </summary>
			public static TranslatorValueWrapper ProcedureAssessmentEditOpenAssessmentSuccess
			{
				// Nothing caches the result, so each read constructs both the outer wrapper and
				// its StringValueWrapper anew, and the value returned is not shared with earlier
				// callers.
				get
				{
					// An object initializer assigns its members after the parameterless
					// constructor has run, so these three values replace anything that constructor
					// set for ScreenCode, ScopeCode and DefaultValue.
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureAssessmentEditOpenAssessmentSuccess, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureAssessmentEditOpenAssessmentSuccess_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _PriceListQuestionItemMandatory pair, the first of three price-list
			/// question entries that sit next to each other.
			/// </summary>
			public static TranslatorValueWrapper PriceListQuestionItemMandatory
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _PriceListQuestionItemMandatory, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _PriceListQuestionItemMandatory_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _PriceListQuestionQuantityGreaterThanZero pair, with the scope fixed to
			/// Screen like its neighbours.
			/// </summary>
			public static TranslatorValueWrapper PriceListQuestionQuantityGreaterThanZero
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _PriceListQuestionQuantityGreaterThanZero, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _PriceListQuestionQuantityGreaterThanZero_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _PriceListQuestionDescriptionWithSpecialCharacter pair, a name that differs
			/// from the next entry only in Description versus Reference.
			/// </summary>
			public static TranslatorValueWrapper PriceListQuestionDescriptionWithSpecialCharacter
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _PriceListQuestionDescriptionWithSpecialCharacter, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _PriceListQuestionDescriptionWithSpecialCharacter_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _PriceListQuestionReferenceWithSpecialCharacter pair; its wrapper stays
			/// separate from the Description one even though the two are built the same way.
			/// </summary>
			public static TranslatorValueWrapper PriceListQuestionReferenceWithSpecialCharacter
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _PriceListQuestionReferenceWithSpecialCharacter, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _PriceListQuestionReferenceWithSpecialCharacter_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _NegativeValuesErrorMessage pair, whose name has no Procedure or PriceList
			/// prefix, unlike most entries here.
			/// </summary>
			public static TranslatorValueWrapper NegativeValuesErrorMessage
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _NegativeValuesErrorMessage, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _NegativeValuesErrorMessage_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureAssessmentReportSendSuccess pair. It is read separately from the
			/// Failure entry that follows, and each read gives its own wrapper.
			/// </summary>
			public static TranslatorValueWrapper ProcedureAssessmentReportSendSuccess
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureAssessmentReportSendSuccess, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureAssessmentReportSendSuccess_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureAssessmentReportSendFailure pair, the counterpart by name to the
			/// Send Success entry above.
			/// </summary>
			public static TranslatorValueWrapper ProcedureAssessmentReportSendFailure
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureAssessmentReportSendFailure, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureAssessmentReportSendFailure_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureAssessmentReportSelectTemplate pair, keeping the
			/// ProcedureAssessmentReport prefix shared by the entries around it.
			/// </summary>
			public static TranslatorValueWrapper ProcedureAssessmentReportSelectTemplate
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureAssessmentReportSelectTemplate, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureAssessmentReportSelectTemplate_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureAssessmentReportCreateSuccess pair, the last entry with the
			/// ProcedureAssessmentReport prefix.
			/// </summary>
			public static TranslatorValueWrapper ProcedureAssessmentReportCreateSuccess
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureAssessmentReportCreateSuccess, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureAssessmentReportCreateSuccess_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditOnEnvelopeDecisionMadeSuccess pair, which starts a run
			/// of entries that begin with ProcedureInboxEdit.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditOnEnvelopeDecisionMadeSuccess
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditOnEnvelopeDecisionMadeSuccess, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditOnEnvelopeDecisionMadeSuccess_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditOnEnvelopeDecisionMadeWarningNoChanges pair, which
			/// shares the OnEnvelopeDecisionMade stem with the entry above.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditOnEnvelopeDecisionMadeWarningNoChanges
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditOnEnvelopeDecisionMadeWarningNoChanges, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditOnEnvelopeDecisionMadeWarningNoChanges_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward pair.
			/// The underscore inside the property name carries into both member names, so the
			/// _DefaultValue suffix comes after ExistingFinishedAward.
			/// </summary>
			public static TranslatorValueWrapper UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditOnEnvelopeDecisionMadeSuccessAllEnvelopes pair. It is
			/// separate from the plain Success entry above, and reading one never touches the
			/// other.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditOnEnvelopeDecisionMadeSuccessAllEnvelopes
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditOnEnvelopeDecisionMadeSuccessAllEnvelopes, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditOnEnvelopeDecisionMadeSuccessAllEnvelopes_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditOnEnvelopeDecisionMadeTreatedValidation pair, the last
			/// of the OnEnvelopeDecisionMade entries.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditOnEnvelopeDecisionMadeTreatedValidation
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditOnEnvelopeDecisionMadeTreatedValidation, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditOnEnvelopeDecisionMadeTreatedValidation_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditOpenEnvelopesSuccess pair, with the same Screen scope as
			/// every other entry.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditOpenEnvelopesSuccess
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditOpenEnvelopesSuccess, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditOpenEnvelopesSuccess_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditBiddersListPublishedSuccess pair, which mirrors the
			/// RepliesList entry that follows.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditBiddersListPublishedSuccess
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditBiddersListPublishedSuccess, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditBiddersListPublishedSuccess_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditRepliesListPublishedSuccess pair. Only the Bidders
			/// versus Replies part of the name sets it apart from the entry above.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditRepliesListPublishedSuccess
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditRepliesListPublishedSuccess, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditRepliesListPublishedSuccess_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditOnAfterAcceptApprovalTaskPhaseValidation pair, taking
			/// the whole name as it stands, with no shortened member names.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditOnAfterAcceptApprovalTaskPhaseValidation
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditOnAfterAcceptApprovalTaskPhaseValidation, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditOnAfterAcceptApprovalTaskPhaseValidation_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditAddNoteToProcedureInboxEnvelope pair. Its name repeats
			/// ProcedureInbox, and both members must match it letter for letter.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditAddNoteToProcedureInboxEnvelope
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditAddNoteToProcedureInboxEnvelope, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditAddNoteToProcedureInboxEnvelope_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditRemoveNonCompliance pair, which pairs by name with the
			/// Add entry below.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditRemoveNonCompliance
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditRemoveNonCompliance, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditRemoveNonCompliance_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditAddNonComplianceToInboxEnvelope pair, whose name adds
			/// ToInboxEnvelope where the Remove entry has no suffix.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditAddNonComplianceToInboxEnvelope
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditAddNonComplianceToInboxEnvelope, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditAddNonComplianceToInboxEnvelope_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditOpenMainFormMessage pair, the Open half of an Open and
			/// Close pair of names.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditOpenMainFormMessage
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditOpenMainFormMessage, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditOpenMainFormMessage_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditCloseMainFormMessage pair; each of the two main-form
			/// entries builds its own wrapper.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditCloseMainFormMessage
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditCloseMainFormMessage, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditCloseMainFormMessage_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditNoDocumentsSelectedForDownload pair, a plain entry with
			/// no extra logic in its getter.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditNoDocumentsSelectedForDownload
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditNoDocumentsSelectedForDownload, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditNoDocumentsSelectedForDownload_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEditOnOpenEnvelopePhaseTeamHasMissAssignTasks pair; the name
			/// is used exactly as written to locate both members.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEditOnOpenEnvelopePhaseTeamHasMissAssignTasks
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEditOnOpenEnvelopePhaseTeamHasMissAssignTasks, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEditOnOpenEnvelopePhaseTeamHasMissAssignTasks_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxEnvelopeAcceptanceNotChanged pair. Here the prefix is
			/// ProcedureInbox without Edit, and both members follow that shorter name.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxEnvelopeAcceptanceNotChanged
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxEnvelopeAcceptanceNotChanged, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxEnvelopeAcceptanceNotChanged_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxCannotOpenBadState pair, another ProcedureInbox entry
			/// without Edit.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxCannotOpenBadState
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxCannotOpenBadState, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxCannotOpenBadState_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureInboxPhaseAlreadyOpenedWarning pair, the last entry with the
			/// ProcedureInbox prefix.
			/// </summary>
			public static TranslatorValueWrapper ProcedureInboxPhaseAlreadyOpenedWarning
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureInboxPhaseAlreadyOpenedWarning, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureInboxPhaseAlreadyOpenedWarning_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureRetryMessage pair, which shares the ProcedureRetry prefix with
			/// the numbered entry that follows.
			/// </summary>
			public static TranslatorValueWrapper ProcedureRetryMessage
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureRetryMessage, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureRetryMessage_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureRetryError1 pair, so the digit belongs to both member names,
			/// giving _ProcedureRetryError1_DefaultValue for the text.
			/// </summary>
			public static TranslatorValueWrapper ProcedureRetryError1
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureRetryError1, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureRetryError1_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureReplyEditAtLeastOneLotMustBeReplied pair, which starts the
			/// entries that begin with ProcedureReplyEdit.
			/// </summary>
			public static TranslatorValueWrapper ProcedureReplyEditAtLeastOneLotMustBeReplied
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureReplyEditAtLeastOneLotMustBeReplied, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureReplyEditAtLeastOneLotMustBeReplied_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureReplyEditInitializeSuspenedMsg pair; the spelling in the property
			/// name must match both members exactly.
			/// </summary>
			public static TranslatorValueWrapper ProcedureReplyEditInitializeSuspenedMsg
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureReplyEditInitializeSuspenedMsg, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureReplyEditInitializeSuspenedMsg_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureReplyEditInitializeCanceledMsg pair, one of three Initialize…Msg
			/// entries next to each other.
			/// </summary>
			public static TranslatorValueWrapper ProcedureReplyEditInitializeCanceledMsg
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureReplyEditInitializeCanceledMsg, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureReplyEditInitializeCanceledMsg_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureReplyEditInitializeAmendmentsMsg pair, the last of the
			/// Initialize…Msg entries.
			/// </summary>
			public static TranslatorValueWrapper ProcedureReplyEditInitializeAmendmentsMsg
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureReplyEditInitializeAmendmentsMsg, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureReplyEditInitializeAmendmentsMsg_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureReplyEditAddCompaniesDuplicatesValidation pair, built the same
			/// way as the other entries and with no check of its own.
			/// </summary>
			public static TranslatorValueWrapper ProcedureReplyEditAddCompaniesDuplicatesValidation
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureReplyEditAddCompaniesDuplicatesValidation, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureReplyEditAddCompaniesDuplicatesValidation_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureReplyEditSubmitReplySuccess pair. Unlike the Withdraw and
			/// ApplyAmendments entries, it has no Error entry beside it.
			/// </summary>
			public static TranslatorValueWrapper ProcedureReplyEditSubmitReplySuccess
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureReplyEditSubmitReplySuccess, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureReplyEditSubmitReplySuccess_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureReplyEditWithdrawReplySuccess pair, read apart from the Error
			/// entry that follows.
			/// </summary>
			public static TranslatorValueWrapper ProcedureReplyEditWithdrawReplySuccess
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureReplyEditWithdrawReplySuccess, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureReplyEditWithdrawReplySuccess_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureReplyEditWithdrawReplyError pair, the Error half of the Withdraw
			/// pair.
			/// </summary>
			public static TranslatorValueWrapper ProcedureReplyEditWithdrawReplyError
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureReplyEditWithdrawReplyError, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureReplyEditWithdrawReplyError_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureReplyEditApplyAmendmentsSuccess pair, which is paired by name
			/// with the Error entry below.
			/// </summary>
			public static TranslatorValueWrapper ProcedureReplyEditApplyAmendmentsSuccess
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureReplyEditApplyAmendmentsSuccess, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureReplyEditApplyAmendmentsSuccess_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureReplyEditApplyAmendmentsError pair, with the Screen scope set the
			/// same way as for its Success partner.
			/// </summary>
			public static TranslatorValueWrapper ProcedureReplyEditApplyAmendmentsError
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureReplyEditApplyAmendmentsError, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureReplyEditApplyAmendmentsError_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureReplyEditChangeStateSuccessMessage pair, whose name ends in
			/// Message where the entries around it end in Success or Error.
			/// </summary>
			public static TranslatorValueWrapper ProcedureReplyEditChangeStateSuccessMessage
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureReplyEditChangeStateSuccessMessage, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureReplyEditChangeStateSuccessMessage_DefaultValue )
					};
				}
			}
			/// <summary>
			/// Uses the _ProcedureReplyEditDoCreateExternalReplyAuthorityValidation pair, the final
			/// entry in this region; any new entry added after it needs the same two
			/// underscore-prefixed members.
			/// </summary>
			public static TranslatorValueWrapper ProcedureReplyEditDoCreateExternalReplyAuthorityValidation
			{
				get
				{
					return new TranslatorValueWrapper { 
						ScreenCode = _ProcedureReplyEditDoCreateExternalReplyAuthorityValidation, 
						ScopeCode = SentenceTypeDataContract.Screen, 
						DefaultValue = new StringValueWrapper ( _ProcedureReplyEditDoCreateExternalReplyAuthorityValidation_DefaultValue )
					};
				}
			}
		}
		#endregion
    }
}
