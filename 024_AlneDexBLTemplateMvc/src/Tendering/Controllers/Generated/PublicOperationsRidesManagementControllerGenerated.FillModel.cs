/*
 * Copies the data of an init response message onto the controller's Model, one field at a time,
 * and then calls the OnAfterFillModel hook. A field is written only when the response carries data
 * for it. Otherwise the Model keeps whatever it already held. In every copied field, OriginalValue
 * is set to the newly assigned Value, so both hold the same value once filling ends. Collection
 * and complex fields go through RidesModelsAdapter, CommonModelsAdapter or
 * QuerybuilderModelsAdapter. Scalar fields are assigned directly.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.FormModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.MvcBase.Notifications;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Rides.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// PublicOperationsRidesManagement controller.
    /// </summary>

    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {

		/// <summary>
		/// Virtual, so a derived controller can replace or extend the whole mapping. Fields are
		/// written in a fixed order, but no block reads another block's result, so the order does
		/// not affect the values.
		/// </summary>
		protected virtual void FillModel(InitPublicOperationsRidesManagementModelResponseMessage resp)
		{
			// A null list and an empty list are both skipped. An empty result from the service
			// therefore does not clear a MatchingResult that the Model already holds.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				Model.MatchingResult.Value = RidesModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}

			// SearchCriteria is checked only for null. Unlike the list fields, any non-null object
			// replaces the current value.
			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = RidesModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}

			// Nullable flags and numbers are copied only when HasValue is true. A response with
			// DisplayAdvancedParams unset leaves the Model's current setting in place.
			if (resp.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}

			if (resp.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}

			// The paging fields PageNumber, StartIndex and EndIndex are each checked on their own.
			// A response may therefore update, for example, only PageNumber and leave the stored
			// indexes unchanged.
			if (resp.PageNumber.HasValue)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}

			if (resp.StartIndex.HasValue)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}

			if (resp.EndIndex.HasValue)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}

			if (resp.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}

			if (resp.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}

			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}

			// Only null is skipped for text fields. An empty string is non-null, so it is assigned
			// and overwrites earlier text.
			if (resp.POCompanyCodeText != null)
			{
				Model.POCompanyCodeText.Value = resp.POCompanyCodeText;
				Model.POCompanyCodeText.OriginalValue = Model.POCompanyCodeText.Value;
			}
			// Each autocomplete datasource follows its own text field but is guarded separately.
			// The text can change while the datasource stays as it was when the response list is
			// null or empty.
			if (resp.POCompanyCodeAutoCompleteDatasource != null && resp.POCompanyCodeAutoCompleteDatasource.Count > 0)
			{
				Model.POCompanyCodeAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(Model.POCompanyCodeAutoCompleteDatasource.Value, resp.POCompanyCodeAutoCompleteDatasource);
				Model.POCompanyCodeAutoCompleteDatasource.OriginalValue = Model.POCompanyCodeAutoCompleteDatasource.Value;
			}

			if (resp.RideCompanyCodeText != null)
			{
				Model.RideCompanyCodeText.Value = resp.RideCompanyCodeText;
				Model.RideCompanyCodeText.OriginalValue = Model.RideCompanyCodeText.Value;
			}
			if (resp.RideCompanyCodeAutoCompleteDatasource != null && resp.RideCompanyCodeAutoCompleteDatasource.Count > 0)
			{
				Model.RideCompanyCodeAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(Model.RideCompanyCodeAutoCompleteDatasource.Value, resp.RideCompanyCodeAutoCompleteDatasource);
				Model.RideCompanyCodeAutoCompleteDatasource.OriginalValue = Model.RideCompanyCodeAutoCompleteDatasource.Value;
			}

			if (resp.CategoryCodeText != null)
			{
				Model.CategoryCodeText.Value = resp.CategoryCodeText;
				Model.CategoryCodeText.OriginalValue = Model.CategoryCodeText.Value;
			}
			if (resp.CategoryCodeAutoCompleteDatasource != null && resp.CategoryCodeAutoCompleteDatasource.Count > 0)
			{
				Model.CategoryCodeAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(Model.CategoryCodeAutoCompleteDatasource.Value, resp.CategoryCodeAutoCompleteDatasource);
				Model.CategoryCodeAutoCompleteDatasource.OriginalValue = Model.CategoryCodeAutoCompleteDatasource.Value;
			}

			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}

			// The custom query result and its columns are guarded independently. A response with
			// rows but no columns updates only CustomQueryResult.
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}

			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}

			if (resp.RideProfileName != null)
			{
				Model.RideProfileName.Value = resp.RideProfileName;
				Model.RideProfileName.OriginalValue = Model.RideProfileName.Value;
			}

			// RideProfileVersion is copied only when it has a value, independently of whether
			// RideProfileName was supplied.
			if (resp.RideProfileVersion.HasValue)
			{
				Model.RideProfileVersion.Value = resp.RideProfileVersion;
				Model.RideProfileVersion.OriginalValue = Model.RideProfileVersion.Value;
			}


			// Runs after every field block, even when the response supplied nothing. Post-fill
			// logic can therefore rely on the Model's final state for this call.
			OnAfterFillModel();
		}
    }
}
