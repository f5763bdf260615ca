/*
 * Serves an AJAX request that re-sorts the sales contract bulk action result list, and loads that
 * screen's model from the financial service. ResultListOrderByInternal copies the posted search
 * arguments into the controller's _advancedSearchAjax fields and builds a model if none exists. It
 * then reapplies the grid selection and any new sort order, runs the search and refreshes the
 * result grid. InitModelInternal asks the service for the initial model state unless
 * AvoidCallingInitTransaction is set. It passes the reply to FillModel, which copies each part the
 * reply actually carries onto the model and marks it as the original value.
 */
using System;
using System.Collections.Generic;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Debug.Model;

using AlneDex.AlriTo.Services.Contracts;
using AlneDex.AlriTo.Services.Contracts.Translator;
using AlneDex.AlriTo.Mvc.Financial.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.AlriTo.Mvc.Financial.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.AlriTo.Services.Contracts.Financial;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegration.Generated;
using AlneDex.AlriTo.Mvc.Financial.Models.Querybuilder.Generated;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationBulkActionModel>
	{
		/// <summary>
		/// Returns an empty result, so the caller gets nothing from this return value; the work is
		/// done by the search and grid refresh at the end.
		/// </summary>
		protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, SalesContractIntegrationBulkActionPerspectiveEnum? perspective, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, bool? searchExecuted, String reference, String state, String createdFrom, String createdTo)
		{
			// The arguments are stored in fields before ProcessAdvancedSearchAjaxBoundArguments is
			// called further down, after the model is known to exist.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxReference = reference;
			_advancedSearchAjaxState = state;
			DateTime _advancedSearchAjaxCreatedFromTmp;
			// DateTime.TryParse returns false for null, empty or malformed text, so a bad date
			// filter leaves the field null instead of throwing.
			if (DateTime.TryParse(createdFrom, out _advancedSearchAjaxCreatedFromTmp))
			{
				_advancedSearchAjaxCreatedFrom = _advancedSearchAjaxCreatedFromTmp;
			}
			else
			{
				_advancedSearchAjaxCreatedFrom = null;
			}
			DateTime _advancedSearchAjaxCreatedToTmp;
			if (DateTime.TryParse(createdTo, out _advancedSearchAjaxCreatedToTmp))
			{
				_advancedSearchAjaxCreatedTo = _advancedSearchAjaxCreatedToTmp;
			}
			else
			{
				_advancedSearchAjaxCreatedTo = null;
			}

			_currentPerspective = perspective;
			// A model is built here only when model storage is off and no model exists yet;
			// otherwise the existing Model is reused as is, including its page name.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this.InitializeModel();
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SalesContract Bulk Action"));
			}
			ProcessAdvancedSearchAjaxBoundArguments();
			// The posted selection string is parsed into SalesContractsSelected, so rows the user
			// had checked stay selected after the list is re-sorted.
			this.Model.SalesContractsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			// A blank sort keeps the current order and paging bounds. Any other value clears
			// StartIndex and EndIndex, so bounds from the old order are not applied to the newly
			// ordered results.
			if (!String.IsNullOrWhiteSpace(sort))
			{
				this.Model.StartIndex.Value = null;
				this.Model.EndIndex.Value = null;
				this.Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<SalesContractIntegrationSearchOrderParamDataContract>(sort);
			}
			// The search runs only after selection and order are set, so it uses them. The grid is
			// then refreshed at the model's page number, or page 0 when none is set.
			this.PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}

		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, the service is not called and the model
			// keeps whatever values it already has.
			if (!base.AvoidCallingInitTransaction)
			{
				InitSalesContractIntegrationBulkActionModelResponseMessage resp;
				// The request carries CurrentUserContext and is extended by
				// FillInitModelRequestMessage before the call. The client is disposed when the
				// using block ends, before FillModel runs.
				using (var channel = new FinancialServiceClient())
				{
					InitSalesContractIntegrationBulkActionModelRequestMessage req = new InitSalesContractIntegrationBulkActionModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = channel.InitSalesContractIntegrationBulkActionModel(req);
				}
				FillModel(resp);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SalesContract Bulk Action"));
			}
		}

		/// <summary>
		/// Each response part is copied only when present: non-null, non-empty for lists, or
		/// HasValue for nullables. Missing parts leave the model's current value untouched. Each
		/// copied value is also stored as OriginalValue, so it reads as unchanged.
		/// </summary>
		protected virtual void FillModel(InitSalesContractIntegrationBulkActionModelResponseMessage resp)
		{

			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// Transform receives the model's current value as well as the service data to
				// convert.
				this.Model.MatchingResult.Value = TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
				this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
			}

			if (resp.SearchCriteria != null)
			{
				this.Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
				this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
			}

			if (resp.DisplayAdvancedParams.HasValue)
			{
				this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
			}

			if (resp.SearchExecuted.HasValue)
			{
				this.Model.SearchExecuted.Value = resp.SearchExecuted;
				this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
			}

			if (resp.PageNumber.HasValue)
			{
				this.Model.PageNumber.Value = resp.PageNumber;
				this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
			}

			if (resp.StartIndex.HasValue)
			{
				this.Model.StartIndex.Value = resp.StartIndex;
				this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
			}

			if (resp.EndIndex.HasValue)
			{
				this.Model.EndIndex.Value = resp.EndIndex;
				this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
			}

			if (resp.CurrentPagingStyle.HasValue)
			{
				this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
			}

			if (resp.CustomSearchMode.HasValue)
			{
				this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
				this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
			}

			if (resp.SelectedFolder != null)
			{
				this.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
				this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
			}

			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				this.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
				this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
			}

			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				this.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
				this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
			}

			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				this.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
			}

			if (resp.SalesContractsSelected != null && resp.SalesContractsSelected.Count > 0)
			{
				// The selection gets a fresh node, and OriginalValue refers to that same instance,
				// so the children added below appear in both. For example, items 5 and 9 produce
				// two Int64ValueNode children.
				this.Model.SalesContractsSelected.Value = new NodeBase<Int64ValueNode>();
				this.Model.SalesContractsSelected.OriginalValue = this.Model.SalesContractsSelected.Value;
				foreach (long item in resp.SalesContractsSelected.Items)
				{
					this.Model.SalesContractsSelected.Value.AddChildNode(new Int64ValueNode(item));
				}
			}
			// OnAfterFillModel runs last, after every part has been handled, even when the
			// response filled none of them.
			OnAfterFillModel();
		}

	}
}
