/*
 * Copies the data of an init response message into the controller's Model, one property at a time.
 * Each model property holds a Value and an OriginalValue, and both are set to the same result
 * whenever a response field is taken over. Nested and list fields go through adapter Transform
 * calls that receive the model's current value along with the response data, while simple fields
 * are assigned directly. A null response field, or an empty list, leaves the model's existing
 * value as it was. Once every field has been checked, OnAfterFillModel runs as a final hook.
 */
using System.Web;
using System.Web.Mvc;
using System.Data.SqlTypes;
using System.Resources;
using System.Dynamic;
using System.ComponentModel.Design;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.Services.Community.Contracts.Constants;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Enums;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.Receiver.Services.Contracts.Models;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
	{
		#region ==== Return-related ====
		/// <summary>
		/// Virtual so a subclass can change how the response is mapped; it reads only from resp and
		/// writes only to Model.
		/// </summary>
		protected virtual void FillModel( InitCompanyFeedbackManagementModelResponseMessage resp )
		{
			// Lists need both a non-null reference and at least one item, so a response with an
			// empty MatchingResult keeps whatever results the model already held instead of
			// clearing them.
			if ( resp.MatchingResult != null && resp.MatchingResult.Count > 0 )
			{
				// The current model value is passed to Transform together with the response data,
				// and its return value replaces Model.MatchingResult.Value.
				Model.MatchingResult.Value = DirectoryModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				// Setting OriginalValue right after Value makes the two agree, so the freshly
				// loaded value starts out as the baseline rather than as a pending change.
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}

			if ( resp.SearchCriteria != null )
			{
				Model.SearchCriteria.Value = DirectoryModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}

			// Simple fields are skipped only when null; any non-null value, including a default
			// one, overwrites the model.
			if ( resp.DisplayAdvancedParams  != null )
			{
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}

			if ( resp.SearchExecuted  != null )
			{
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}

			// PageNumber, StartIndex and EndIndex are each checked on their own, so a response
			// that carries only some of them leaves the others at their earlier values.
			if ( resp.PageNumber  != null )
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}

			if ( resp.StartIndex  != null )
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}

			if ( resp.EndIndex  != null )
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}

			if ( resp.CurrentPagingStyle  != null )
			{
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}

			if ( resp.CustomSearchMode  != null )
			{
				Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}

			if ( resp.SelectedFolder != null )
			{
				// Folder and autocomplete data use CommonModelsAdapter rather than
				// DirectoryModelsAdapter, again passing in the model's existing value.
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}

			// An empty string is not null, so it is copied and replaces the text already in the
			// model.
			if ( resp.CompanyAuthorCodeText != null )
			{
				Model.CompanyAuthorCodeText.Value = resp.CompanyAuthorCodeText;
				Model.CompanyAuthorCodeText.OriginalValue = Model.CompanyAuthorCodeText.Value;
			}

			// An empty autocomplete list is ignored here, so the previous suggestions stay in the
			// model.
			if ( resp.CompanyAuthorCodeAutoCompleteDatasource != null && resp.CompanyAuthorCodeAutoCompleteDatasource.Count > 0 )
			{
				Model.CompanyAuthorCodeAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.CompanyAuthorCodeAutoCompleteDatasource.Value, resp.CompanyAuthorCodeAutoCompleteDatasource);
				Model.CompanyAuthorCodeAutoCompleteDatasource.OriginalValue = Model.CompanyAuthorCodeAutoCompleteDatasource.Value;
			}

			if ( resp.SelectedCompanyText != null )
			{
				Model.SelectedCompanyText.Value = resp.SelectedCompanyText;
				Model.SelectedCompanyText.OriginalValue = Model.SelectedCompanyText.Value;
			}

			if ( resp.SelectedCompanyAutoCompleteDatasource != null && resp.SelectedCompanyAutoCompleteDatasource.Count > 0 )
			{
				Model.SelectedCompanyAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedCompanyAutoCompleteDatasource.Value, resp.SelectedCompanyAutoCompleteDatasource);
				Model.SelectedCompanyAutoCompleteDatasource.OriginalValue = Model.SelectedCompanyAutoCompleteDatasource.Value;
			}

			if ( resp.CompanyFeedbackStates != null && resp.CompanyFeedbackStates.Count > 0 )
			{
				Model.CompanyFeedbackStates.Value = DirectoryModelsAdapter.Transform(Model.CompanyFeedbackStates.Value, resp.CompanyFeedbackStates);
				Model.CompanyFeedbackStates.OriginalValue = Model.CompanyFeedbackStates.Value;
			}

			if ( resp.CompanyFeedbackTypes != null && resp.CompanyFeedbackTypes.Count > 0 )
			{
				Model.CompanyFeedbackTypes.Value = DirectoryModelsAdapter.Transform(Model.CompanyFeedbackTypes.Value, resp.CompanyFeedbackTypes);
				Model.CompanyFeedbackTypes.OriginalValue = Model.CompanyFeedbackTypes.Value;
			}

			if ( resp.ExtraFolders != null && resp.ExtraFolders.Count > 0 )
			{
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}

			// Custom query results and columns are mapped through QuerybuilderModelsAdapter and
			// are each skipped when empty, so one can be updated while the other is not.
			if ( resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0 )
			{
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}

			if ( resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0 )
			{
				Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}

			// Called after all fields are copied, and also when none were, so the hook always sees
			// the finished model.
			OnAfterFillModel();
		}
		#endregion
	}
}
