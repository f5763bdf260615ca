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
		public static partial class ProcedureProfileMessages
		{
			/// <summary>
			/// Each property builds a new TranslatorValueWrapper on every read. Callers therefore
			/// get their own instance and can change it without affecting other users of the
			/// message. The cost is one allocation per access.
			/// </summary>
			public static TranslatorValueWrapper ProcedureDocumentsCatalogEditSaveRevisionValidation
			{
				get
				{
					// ScreenCode carries the lookup key and ScopeCode marks the entry as plain
					// text. DefaultValue is the fallback used when no translation is found. All
					// three must name the same message, because a mismatch between key and default
					// would show the wrong text in untranslated languages.
					return new TranslatorValueWrapper
					{
						ScreenCode = _ProcedureDocumentsCatalogEditSaveRevisionValidation,
						ScopeCode = SentenceTypeDataContract.Text,
						DefaultValue = new StringValueWrapper(_ProcedureDocumentsCatalogEditSaveRevisionValidation_DefaultValue)
					};
				}
			}
			/// <summary>
			/// The Documents, Profile and TypeValidation catalogs each get a parallel set of Save
			/// Revision and Save File validations under separate keys. This lets wording differ per
			/// catalog even when the rule is the same.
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
			/// This is shown when an upload to the profile catalog is not XML. The type validation
			/// catalog has its own equivalent below.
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
			/// The activate and inactivate bulk actions each have a success message and a selection
			/// validation. The selection validation is used when the action runs with nothing
			/// selected.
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
			/// Unlike the profile bulk actions, activating type validations also has a state
			/// validation. It applies when the selected items are not in a state that can be
			/// activated.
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
			/// The AddTeamRoleCellCreator texts are labels for the Advanced, Details and Remove
			/// actions shown in a team role cell.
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
			/// The HookMapHeaderCreator texts are column headers for the hook map. They cover the
			/// hook name and description and the workflow name and description.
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
			/// This validation concerns team members with full control. It sits between the header
			/// texts, so property order here does not reflect grouping on screen.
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
			/// This is shown when creating a profile catalog revision with a profile name that
			/// fails validation.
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
			/// The ProcedureProfileOptions texts are the title and entries of the profile options
			/// menu: Create and Procedure Team.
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
			/// These are the success messages after a procedure team is saved, with a separate key
			/// for a new team and for an updated team.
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
