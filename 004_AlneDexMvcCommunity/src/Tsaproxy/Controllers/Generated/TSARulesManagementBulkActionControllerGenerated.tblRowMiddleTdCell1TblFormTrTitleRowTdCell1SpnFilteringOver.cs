namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	using System.Configuration;
	using System.Linq;
	using System.Web;
	using System.Web.UI;

	using AlneDex.CommonBusiness.Mvc.Controllers;
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using AlneDex.Services.Community.Contracts.Tsaproxy;
	using AlneDex.Services.Community.Contracts.Tsaproxy.Generated;
	using AlneDex.Services.Community.Contracts.Types;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Utilities;
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;

	/// <summary>
	/// Class that represents generated controller for action TSARulesManagementBulkAction.
	/// </summary>
	public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
	{
		/// <summary>
		/// Child widget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget for displaying in view
		/// </summary>



		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

		/// <summary>
		/// Child grid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList for displaying in view
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

		/// <summary>
		/// Fills model.
		/// </summary>
		/// <remarks>
		/// Method OnAfterFillModel() is called for manipulation model after is filled.
		/// </remarks>
		/// <param name="resp">Response for filling model.</param>
		protected virtual void FillModel(InitTSARulesManagementBulkActionModelResponseMessage resp)
		{
			// Empty or missing collections leave the model's existing values and original values
			// untouched, so a reply with no matches does not clear an earlier result.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				Model.MatchingResult.Value = TsaproxyModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				// Original values are set to the same values as the current ones, so fields filled
				// from the reply start out unchanged.
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = TsaproxyModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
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
			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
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
			if (resp.TSARulesSelected != null && resp.TSARulesSelected.Count > 0)
			{
				// The selection tree is rebuilt from scratch, so selections from the reply replace
				// any earlier ones instead of being merged with them.
				Model.TSARulesSelected.Value = new NodeBase<Int64ValueNode>();
				Model.TSARulesSelected.OriginalValue = Model.TSARulesSelected.Value;
				// Each selected rule id becomes one child node, in the order the reply lists them;
				// duplicate ids give duplicate nodes.
				foreach (var item in resp.TSARulesSelected.Items)
				{
					Model.TSARulesSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
				}
			}
			// Called last so that overrides see the model after every field from the reply has
			// been applied.
			OnAfterFillModel();
		}

		/// <summary>
		/// Fills parameters for intialize request.
		/// </summary>
		/// <remarks>
		/// User can override this method for change values in request.
		/// </remarks>
		/// <param name="req">Request populated with basic parameters.</param>
		protected virtual void FillInitModelRequestMessage(InitTSARulesManagementBulkActionModelRequestMessage req)
		{
			// A fresh parameter object is created for every request, so no criteria carry over
			// from an earlier call.
			req.InitialSearchParameters = new TSARuleIndexedSearchQueryParametersDataContract();

			// The perspective selects which rules are offered: Activate searches for rules in
			// state Off, and Deactivate and Delete search for state On. Any other perspective
			// leaves State unset.
			if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum.Activate)
			{
				req.InitialSearchParameters.State = BaseStateDataContract.Off;
			}
			else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum.Deactivate)
			{
				req.InitialSearchParameters.State = BaseStateDataContract.On;
			}
			else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum.Delete)
			{
				req.InitialSearchParameters.State = BaseStateDataContract.On;
			}

			// Called after State is set, so query parameters added here are combined with the
			// state filter and may also override it.
			FillQueryParameters(req.InitialSearchParameters);
		}

		/// <summary>
		/// Method for setting up localized title of grid.
		/// </summary>
		protected void SetUpGridTitle()
		{
			// All four title spans are reset to empty wrappers, so no title text from an earlier
			// render remains.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();

		}

		/// <summary>
		/// Sets grid state.
		/// </summary>
		/// <remarks>
		/// All state information is stored in the Model object. If the model contains
		/// the current paging style or page, the method sets the grid to use that style
		/// and to display the corresponding page.
		/// </remarks>
		public virtual void SetGridState()
		{
			// A stored style that is neither Classic nor Extended, or no stored style at all,
			// leaves the grid's paging style unchanged.
			if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Classic &&
				Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Classic);
			}
			else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Extended &&
				Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Extended);
			}

			// Paging is applied only when the model holds a page number and the grid has an active
			// paginator; otherwise the grid keeps its own current page and page size.
			if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// The page size is read from the DefaultGridPageSize app setting on every call;
				// int.Parse throws if the setting is absent or not a number, so the setting must
				// exist before any paged request reaches this point.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Resets search widget.
		/// </summary>
		/// <remarks>
		/// This method calls methods UpdateSearchWidget and WriteSearchWidget.
		/// </remarks>
		protected virtual void ResetSearchWidget()
		{
			// The widget state is updated before it is written, so the rendered panel reflects the
			// current DisplayAdvancedParams.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		/// <summary>
		/// Updates search widget.
		/// </summary>
		/// <remarks>
		/// This method sets search widget from the model information.
		/// </remarks>
		protected virtual void UpdateSearchWidget()
		{
			// DisplayAdvancedParams must hold a value here, because reading Value on an empty
			// nullable throws; FillModel sets it only when the response carries one.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =
				Model.DisplayAdvancedParams.Value.Value;
		}

		/// <summary>
		/// Writes search widget.
		/// </summary>
		/// <remarks>
		/// Method use to writes search widget to response. The method use after updating search widget
		/// for writes new search widget to response.
		/// </remarks>
		protected virtual void WriteSearchWidget()
		{
			// The widget is rendered straight into the response output, so it should be called
			// only when that output is meant to carry this fragment.
			using (var textWriter =
				new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
					Render(textWriter);
			}
		}

	}

}
