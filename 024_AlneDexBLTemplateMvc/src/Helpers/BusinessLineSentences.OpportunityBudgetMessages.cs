/*
 * Pairs dotted sentence keys with English fallback texts and hands them out as
 * TranslatorValueWrapper objects, inside two nested static classes of one partial static class.
 * The OpportunityBudgetMessages part only declares private key/text field pairs. Each key is the
 * prefix "BusinessLine.OpportunityBudget.OpportunityBudgetMessages." followed by the field name
 * without its leading underscore, and its text field carries the same name plus "_DefaultValue".
 * The ProcedureProfileMessages part holds getter-only static properties, each building a wrapper
 * from one such pair: ScreenCode gets the key, ScopeCode gets SentenceTypeDataContract.Text, and
 * DefaultValue gets the text inside a StringValueWrapper. Only static fields hold state, and the
 * members need no call order.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Client;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.BLTemplate.Mvc.Helpers 
{
	public static partial class BusinessLineSentences
	{
		public static partial class OpportunityBudgetMessages
		{
			/// <summary>
			/// Key and text come in pairs. Editing a key string changes the ScreenCode that any
			/// wrapper built from it carries, while editing its _DefaultValue twin only changes the
			/// fallback wording. When adding a pair, keep the shared prefix and make the key's last
			/// segment match the field name, as every pair here does.
			/// </summary>
			private static string _ApplyComercialDiscountError = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.ApplyComercialDiscountError";
			private static string _ApplyComercialDiscountError_DefaultValue = "Error updating all line values!!";

			/// <summary>
			/// This pair shares its default text with the commercial-discount pair above and the
			/// profit-margin pair below. Because the keys are separate, each of the three messages
			/// can be given its own wording under its key without affecting the other two.
			/// </summary>
			private static string _ApplyGlobalDiscountError = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.ApplyGlobalDiscountError";
			private static string _ApplyGlobalDiscountError_DefaultValue = "Error updating all line values!!";

			/// <summary>
			/// This is the third pair whose fallback is "Error updating all line values!!". The
			/// identical wording means a user cannot tell from the default text alone which of the
			/// three updates failed.
			/// </summary>
			private static string _ApplyProfitMarginError = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.ApplyProfitMarginError";
			private static string _ApplyProfitMarginError_DefaultValue = "Error updating all line values!!";

			/// <summary>
			/// This is the only success message among the OpportunityBudget pairs. The pairs around
			/// it report failures or failed checks.
			/// </summary>
			private static string _CreateReplySuccess = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.CreateReplySuccess";
			/// <summary>
			/// The {0} is a composite-format placeholder, so the text only reads fully once a value
			/// is substituted for it. For example, formatting it with 42 gives "Reply successfully
			/// created with unique identifier: 42!". Shown without formatting, the literal braces
			/// appear to the user.
			/// </summary>
			private static string _CreateReplySuccess_DefaultValue = "Reply successfully created with unique identifier: {0}!";
				
			/// <summary>
			/// This is a general failure message for reply creation. The two pairs that follow
			/// cover narrower cases: an existing Ride in the same context, and a failed Ride
			/// update.
			/// </summary>
			private static string _CreateReplyError = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.CreateReplyError";
			private static string _CreateReplyError_DefaultValue = "Error creating a new reply!";
				
			/// <summary>
			/// This key names a duplicate check. Per its default text, it applies when the Ride is
			/// already present under the same Opportunity Dossier context, not when it is present
			/// anywhere.
			/// </summary>
			private static string _CreateReplyContextDuplicateValidation = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.CreateReplyContextDuplicateValidation";
			private static string _CreateReplyContextDuplicateValidation_DefaultValue = "This Ride already exists under this Opportnity Dossier context.";
				
			private static string _CreateReplyErrorRideUpdating = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.CreateReplyErrorRideUpdating";
			private static string _CreateReplyErrorRideUpdating_DefaultValue = "Error updating Ride instance";
				
			/// <summary>
			/// The two CreateRequests pairs cover different checks. This one applies when no Budget
			/// Group is selected. The next applies when a group is selected but is not of the
			/// Request group type, so each outcome has its own key.
			/// </summary>
			private static string _CreateRequestsSelectionValidation = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.CreateRequestsSelectionValidation";
			private static string _CreateRequestsSelectionValidation_DefaultValue = "A Budget Group must be selected to complete the action!";
				
			private static string _CreateRequestsGroupTypeValidation = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.CreateRequestsGroupTypeValidation";
			private static string _CreateRequestsGroupTypeValidation_DefaultValue = "Only Request Group Type can be used to Create a New Request!";
				
			/// <summary>
			/// This is the first of four RequestRide pairs. It is the only one that reports a
			/// refused authorization rather than an error raised while processing the request.
			/// </summary>
			private static string _RequestRideAuthorizationValidation = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.RequestRideAuthorizationValidation";
			private static string _RequestRideAuthorizationValidation_DefaultValue = "The Ride owner did not authorized your access to this Ride.";
				
			/// <summary>
			/// This default text names ReplyAnalysis, which sets it apart from the general
			/// CreateReplyError pair even though both concern creating a reply.
			/// </summary>
			private static string _RequestRideErrorCreatingReply = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.RequestRideErrorCreatingReply";
			private static string _RequestRideErrorCreatingReply_DefaultValue = "Error creating the ReplyAnalysis.";
				
			/// <summary>
			/// This default text is word for word the same as the
			/// RequestRideRequestingAuthorizationError default below. The two are told apart only
			/// by their keys.
			/// </summary>
			private static string _RequestRideGeneralError = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.RequestRideGeneralError";
			private static string _RequestRideGeneralError_DefaultValue = "Error Requesting the selected Ride!";
				
			/// <summary>
			/// Per its key, this pair is for a failure while asking for authorization, as opposed
			/// to the owner refusing it, which the RequestRideAuthorizationValidation pair covers.
			/// </summary>
			private static string _RequestRideRequestingAuthorizationError = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.RequestRideRequestingAuthorizationError";
			private static string _RequestRideRequestingAuthorizationError_DefaultValue = "Error Requesting the selected Ride!";
				
			/// <summary>
			/// Per its default text, this pair states a precondition for creating a Budget: the
			/// request must contain at least one Price List question.
			/// </summary>
			private static string _CreateOpportunityBudgetNoPriceListError = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.CreateOpportunityBudgetNoPriceListError";
			private static string _CreateOpportunityBudgetNoPriceListError_DefaultValue = "Its not possible to create a Budget to this request. Its mandatory to have at least one Price List question.";
				
			/// <summary>
			/// This pair covers a failure to retrieve the Contract Notice during Budget creation,
			/// which is distinct from the price-list precondition above.
			/// </summary>
			private static string _CreateOpportunityBudgetContractNoticeError = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.CreateOpportunityBudgetContractNoticeError";
			private static string _CreateOpportunityBudgetContractNoticeError_DefaultValue = "Error retrieving the Contract Notice.";
				
			/// <summary>
			/// Each of the three Mandatory pairs matches one of the three Apply pairs at the top:
			/// profit margin, global discount and commercial discount. The Mandatory text covers an
			/// input that was not supplied, and the Apply text covers a failed update of line
			/// values.
			/// </summary>
			private static string _MandatoryErrorProfitMargin = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.MandatoryErrorProfitMargin";
			private static string _MandatoryErrorProfitMargin_DefaultValue = "Profit margin is mandatory for this operation.";

			private static string _MandatoryErrorGlobalDiscount = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.MandatoryErrorGlobalDiscount";
			private static string _MandatoryErrorGlobalDiscount_DefaultValue = "Global discount is mandatory for this operation.";

			private static string _MandatoryErrorComercialDiscount = "BusinessLine.OpportunityBudget.OpportunityBudgetMessages.MandatoryErrorComercialDiscount";
			private static string _MandatoryErrorComercialDiscount_DefaultValue = "Comercial discount is mandatory for this operation.";


		}
		public static partial class ProcedureProfileMessages
		{
			/// <summary>
			/// Every property in this class follows one shape. It is named after its key field
			/// without the underscore, and its getter pairs that key with the matching
			/// _DefaultValue field. To add a message, declare both fields and copy this shape.
			/// </summary>
			public static TranslatorValueWrapper ProcedureDocumentsCatalogEditSaveRevisionValidation
			{
				get
				{
					// A new wrapper is built on every read, so a caller that changes the returned
					// object does not affect what the next read returns.
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureDocumentsCatalogEditSaveRevisionValidation,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureDocumentsCatalogEditSaveRevisionValidation_DefaultValue)
					};
				}
			}
			/// <summary>
			/// This property reuses the SaveRevision/SaveFile split seen just above it, here for
			/// the documents catalog edit screen. The same split appears again for profile catalogs
			/// and for type-validation catalogs.
			/// </summary>
			public static TranslatorValueWrapper ProcedureDocumentsCatalogEditSaveFileValidation
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureDocumentsCatalogEditSaveFileValidation,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureDocumentsCatalogEditSaveFileValidation_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureProfileCatalogEditSaveRevisionValidation
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureProfileCatalogEditSaveRevisionValidation,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureProfileCatalogEditSaveRevisionValidation_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureProfileCatalogEditSaveFileValidation
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureProfileCatalogEditSaveFileValidation,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureProfileCatalogEditSaveFileValidation_DefaultValue)
					};
				}
			}
			/// <summary>
			/// This is the XML-upload check for profile catalogs. The type-validation catalog has
			/// its own XML-upload property further down with a separate key, so the two messages
			/// can be worded independently.
			/// </summary>
			public static TranslatorValueWrapper ProcedureProfileCatalogEditUploadedFileMustBeXml
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureProfileCatalogEditUploadedFileMustBeXml,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureProfileCatalogEditUploadedFileMustBeXml_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Bulk activation and inactivation each come as a success/selection-validation pair.
			/// The selection message is separate from the success message so that the case where
			/// nothing was chosen has its own sentence.
			/// </summary>
			public static TranslatorValueWrapper ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSuccess
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSuccess,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSuccess_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSelectionValidation
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSelectionValidation,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSelectionValidation_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSuccess
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSuccess,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSuccess_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSelectionValidation
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSelectionValidation,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSelectionValidation_DefaultValue)
					};
				}
			}
			/// <summary>
			/// This is the start of the type-validation catalog group. It repeats the save and
			/// upload messages of the profile catalog under keys of its own.
			/// </summary>
			public static TranslatorValueWrapper ProcedureTypeValidationCatalogEditSaveRevisionValidation
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTypeValidationCatalogEditSaveRevisionValidation,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTypeValidationCatalogEditSaveRevisionValidation_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureTypeValidationCatalogEditSaveFileValidation
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTypeValidationCatalogEditSaveFileValidation,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTypeValidationCatalogEditSaveFileValidation_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureTypeValidationCatalogEditUploadedFileMustBeXml
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTypeValidationCatalogEditUploadedFileMustBeXml,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTypeValidationCatalogEditUploadedFileMustBeXml_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSuccess
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSuccess,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSuccess_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Among the bulk actions here, only type-validation activation has a StateValidation
			/// message alongside its success and selection messages.
			/// </summary>
			public static TranslatorValueWrapper ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationStateValidation
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationStateValidation,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationStateValidation_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSelectionValidation
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSelectionValidation,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSelectionValidation_DefaultValue)
					};
				}
			}
			/// <summary>
			/// These three properties supply the Advanced, Details and Remove texts used by the
			/// team-role cell creator. Each text is a separate key, so it can be changed without
			/// touching the others.
			/// </summary>
			public static TranslatorValueWrapper ProcedureTeamAddTeamRoleCellCreatorAdvancedText
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTeamAddTeamRoleCellCreatorAdvancedText,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTeamAddTeamRoleCellCreatorAdvancedText_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureTeamAddTeamRoleCellCreatorDetailsText
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTeamAddTeamRoleCellCreatorDetailsText,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTeamAddTeamRoleCellCreatorDetailsText_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureTeamAddTeamRoleCellCreatorRemoveText
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTeamAddTeamRoleCellCreatorRemoveText,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTeamAddTeamRoleCellCreatorRemoveText_DefaultValue)
					};
				}
			}
			/// <summary>
			/// This is the first of four hook-map header texts: hook name, hook description,
			/// workflow name and workflow description. The workflow-description text comes after
			/// the full-control validation property rather than beside the other three.
			/// </summary>
			public static TranslatorValueWrapper ProcedureTeamHookMapHeaderCreatorHookNameText
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTeamHookMapHeaderCreatorHookNameText,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTeamHookMapHeaderCreatorHookNameText_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureTeamHookMapHeaderCreatorHookDescriptionText
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTeamHookMapHeaderCreatorHookDescriptionText,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTeamHookMapHeaderCreatorHookDescriptionText_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureTeamHookMapHeaderCreatorWorkflowNameText
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTeamHookMapHeaderCreatorWorkflowNameText,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTeamHookMapHeaderCreatorWorkflowNameText_DefaultValue)
					};
				}
			}
			/// <summary>
			/// This validation message sits among the header texts but belongs to team validation.
			/// Its position has no effect, because each property is resolved only through its own
			/// key field.
			/// </summary>
			public static TranslatorValueWrapper ProcedureTeamValidationMessageFullControlMember
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTeamValidationMessageFullControlMember,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTeamValidationMessageFullControlMember_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureTeamHookMapHeaderCreatorWorkflowDescriptionText
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTeamHookMapHeaderCreatorWorkflowDescriptionText,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTeamHookMapHeaderCreatorWorkflowDescriptionText_DefaultValue)
					};
				}
			}
			/// <summary>
			/// This message covers an invalid profile name while creating a procedure profile
			/// catalog revision.
			/// </summary>
			public static TranslatorValueWrapper CreateProcedureProfileCatalogRevisionInvalidProfileName
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _CreateProcedureProfileCatalogRevisionInvalidProfileName,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_CreateProcedureProfileCatalogRevisionInvalidProfileName_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The Options properties give the title and entries of a procedure profile options
			/// list: a Create entry and a Procedure Team entry.
			/// </summary>
			public static TranslatorValueWrapper ProcedureProfileOptionsTitle
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureProfileOptionsTitle,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureProfileOptionsTitle_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureProfileOptionsCreate
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureProfileOptionsCreate,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureProfileOptionsCreate_DefaultValue)
					};
				}
			}
			public static TranslatorValueWrapper ProcedureProfileOptionsProcedureTeam
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureProfileOptionsProcedureTeam,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureProfileOptionsProcedureTeam_DefaultValue)
					};
				}
			}
			/// <summary>
			/// Team creation and team update have separate success keys, so the two outcomes can be
			/// reported with different wording.
			/// </summary>
			public static TranslatorValueWrapper ProcedureTeamCreateSuccess
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTeamCreateSuccess,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTeamCreateSuccess_DefaultValue)
					};
				}
			}
			/// <summary>
			/// This property, like every other one in this class, uses
			/// SentenceTypeDataContract.Text as its ScopeCode. A sentence needing another scope
			/// would need a getter that departs from this shape.
			/// </summary>
			public static TranslatorValueWrapper ProcedureTeamUpdateSuccess
			{
				get
				{
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureTeamUpdateSuccess,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureTeamUpdateSuccess_DefaultValue)
					};
				}
			}
		}

	}
}
