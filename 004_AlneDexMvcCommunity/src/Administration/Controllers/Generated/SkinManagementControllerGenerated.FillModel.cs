/*
 * Copies the data returned when the skin management screen is initialised into the controller's
 * Model. Each response field goes into the matching model property's Value, and OriginalValue is
 * then set to that same result. Null fields are skipped, and so are empty collections. Nested
 * objects and lists pass through the Administration, Common or Querybuilder model adapters, while
 * plain values are assigned directly. Once all fields are copied, the OnAfterFillModel hook runs.
 * CS1591, the warning for missing XML documentation, is switched off for the whole file.
 */
#pragma warning disable CS1591

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	using System.Web;
	using System.Web.Mvc;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using AlneDex.Services.Community.Contracts.Administration;
	using AlneDex.Services.Community.Contracts.Administration.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ModelBindings;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcBase.Common.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using AlneDex.Mvc.Community.Administration.Models;
	using AlneDex.Mvc.Community.Administration.Models.Generated;
	using Fenlalio.Translator.Services.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Generated;

	public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
	{
		/// <summary>
		/// Fields are handled one at a time, and no field depends on another, so the order of the
		/// blocks matters only to OnAfterFillModel at the end. Because the method is virtual, a
		/// derived controller can replace it; an override that skips the base call also skips the
		/// hook.
		/// </summary>
		protected virtual void FillModel(InitSkinManagementModelResponseMessage resp)
		{
			// A collection must be non-null and hold at least one item before it is copied. An
			// empty list from the service leaves the model's current value untouched rather than
			// clearing it. For example, resp.MatchingResult with Count 0 keeps whatever results
			// the model already had.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
			    // The adapter receives the model's current value as its first argument, and
			    // whatever it returns replaces Value.
			    Model.MatchingResult.Value = AdministrationModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				// OriginalValue gets the value Transform returned, not resp.MatchingResult itself,
				// so both properties hold the adapted result.
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			if (resp.SearchCriteria != null)
			{
			    Model.SearchCriteria.Value = AdministrationModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
            // Plain fields need only a null check and no adapter. A null DisplayAdvancedParams,
            // like the other plain fields, keeps the model's earlier value.
            if (resp.DisplayAdvancedParams != null)
			{
			    Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
            if (resp.SearchExecuted != null)
			{
			    Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
            // PageNumber, StartIndex and EndIndex are each copied on their own. One can arrive
            // null and keep its old model value while the others are replaced.
            if (resp.PageNumber != null)
			{
			    Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
            if (resp.StartIndex != null)
			{
			    Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
            if (resp.EndIndex != null)
			{
			    Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			if (resp.CurrentPagingStyle != null)
			{
			    Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}
			if (resp.CustomSearchMode != null)
			{
			    Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}
			// SelectedFolder is a single object, so only null is tested. It still goes through
			// CommonModelsAdapter.Transform like the collections.
			if (resp.SelectedFolder != null)
			{
			    Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			if (resp.BaseStates != null && resp.BaseStates.Count > 0)
			{
			    Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
				Model.BaseStates.OriginalValue = Model.BaseStates.Value;
			}
			if (resp.CompanyIdText != null)
			{
			    Model.CompanyIdText.Value = resp.CompanyIdText;
				Model.CompanyIdText.OriginalValue = Model.CompanyIdText.Value;
			}
			// The autocomplete data source is copied separately from CompanyIdText. A text can be
			// set while an empty data source leaves the previous list in place.
			if (resp.CompanyIdAutoCompleteDatasource != null && resp.CompanyIdAutoCompleteDatasource.Count > 0)
			{
			    Model.CompanyIdAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(Model.CompanyIdAutoCompleteDatasource.Value, resp.CompanyIdAutoCompleteDatasource);
				Model.CompanyIdAutoCompleteDatasource.OriginalValue = Model.CompanyIdAutoCompleteDatasource.Value;
			}
			if (resp.MarketIdText != null)
			{
			    Model.MarketIdText.Value = resp.MarketIdText;
				Model.MarketIdText.OriginalValue = Model.MarketIdText.Value;
			}
			if (resp.MarketIdAutoCompleteDatasource != null && resp.MarketIdAutoCompleteDatasource.Count > 0)
			{
			    Model.MarketIdAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(Model.MarketIdAutoCompleteDatasource.Value, resp.MarketIdAutoCompleteDatasource);
				Model.MarketIdAutoCompleteDatasource.OriginalValue = Model.MarketIdAutoCompleteDatasource.Value;
			}
			if (resp.Portals != null && resp.Portals.Count > 0)
			{
			    Model.Portals.Value = AdministrationModelsAdapter.Transform(Model.Portals.Value, resp.Portals);
				Model.Portals.OriginalValue = Model.Portals.Value;
			}
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
			    Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
			// The custom query results and columns pass through QuerybuilderModelsAdapter, and
			// each follows the same non-null, non-empty rule.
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
			// The hook is called after every field block, even when the response carried nothing
			// usable, so it always sees the final state of the model.
			OnAfterFillModel();
		}
	}
}
#pragma warning restore CS1591
