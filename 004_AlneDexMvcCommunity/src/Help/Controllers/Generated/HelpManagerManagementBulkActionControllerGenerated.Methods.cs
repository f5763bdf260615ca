/*
 * Copies an initialization response into the bulk-action model, builds the init request's search
 * parameters, and drives grid paging, search-widget visibility and partial HTML output. FillModel
 * assigns each field's Value and OriginalValue together, and only when the response carries data,
 * then calls OnAfterFillModel. SetGridState and UpdateSearchWidget read the paging, page-number
 * and advanced-search values that FillModel stored. The Write methods render controls straight
 * into the current response output, and ResetSearchWidget updates the widget's flag before writing
 * it.
 */
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Help.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Help;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementBulkActionModel>
    {
        #region Methods

        #region Initialization
        /// <summary>
        /// A null field, or an empty collection, leaves the model's existing Value and
        /// OriginalValue untouched, so fields absent from the response keep what they held before.
        /// Setting OriginalValue right after Value makes the loaded data the field's baseline.
        /// </summary>
        protected virtual void FillModel(InitHelpManagerManagementBulkActionModelResponseMessage resp)
        {
            // An empty list counts the same as null here, so a response with zero matches does not
            // clear an earlier MatchingResult.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives the current model value along with the response data.
                Model.MatchingResult.Value = HelpModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null) {
                Model.SearchCriteria.Value = HelpModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
            if (resp.DisplayAdvancedParams != null) {
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
            if (resp.SearchExecuted != null) {
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
            if (resp.PageNumber != null) {
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
            if (resp.StartIndex != null) {
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
            if (resp.EndIndex != null) {
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
            if (resp.CurrentPagingStyle != null) {
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}
            if (resp.CustomSearchMode != null) {
				Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}
            if (resp.SelectedFolder != null) {
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
            if (resp.HelpManagersSelected != null && resp.HelpManagersSelected.Count > 0) {
                // A new root replaces any earlier selection, and each id becomes one
                // Int64ValueNode child in response order; for example, ids 5 and 9 give a root
                // with two children, 5 then 9.
                Model.HelpManagersSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                Model.HelpManagersSelected.OriginalValue = Model.HelpManagersSelected.Value;

				foreach (long htsm in resp.HelpManagersSelected.Items) {
					Model.HelpManagersSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(htsm));
				}
			}
			// Runs last, so any override sees every field already filled.
			OnAfterFillModel();
		}

        protected virtual void FillInitModelRequestMessage(InitHelpManagerManagementBulkActionModelRequestMessage req)
        {
            req.InitialSearchParameters = new HelpManagerSearchQueryParametersDataContract();
            // The property is read and its result discarded, so only the getter's own work has any
            // effect here.
            _ = Model.CurrentPerspective;
            // FillQueryParameters writes into the contract created just above, so values from a
            // previous request are not carried over.
            FillQueryParameters(req.InitialSearchParameters);
        }
        #endregion

        /// <summary>
        /// Gives four title spans new empty text wrappers. SpnGridTitle is not among them, although
        /// WriteGridTitleFields renders it.
        /// </summary>
        protected void SetUpGridTitle()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

		public virtual void SetGridState()
		{
			// Style 0 selects the extended paginator and 1 the simple one. Null or any other value
			// leaves the grid's current style as it is.
			if (Model.CurrentPagingStyle.Value != null && Model.CurrentPagingStyle.Value.Value == 0)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.ExtendedPaginator);
			}
			else if (Model.CurrentPagingStyle.Value != null && Model.CurrentPagingStyle.Value.Value == 1)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.SimplePaginator);
			}
			// The page is applied only when the grid has an active paginator. The page size is
			// parsed from the DefaultGridPageSize app setting on each call, and int.Parse throws
			// if that setting is missing or not an integer.
			if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

        /// <summary>
        /// The visibility flag must be set before rendering, or the widget would be written with
        /// its previous advanced-search state.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget()
        {
            // There is no null check here, unlike in SetGridState, so DisplayAdvancedParams must
            // already hold a value, for example one set by FillModel.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        #region Rendering and updating
        protected virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter htw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htw);
            }
        }

		/// <summary>
		/// The spans are written in this fixed order: filtering-over, grid title, quick-search
		/// title, advanced-search title, title end, then the friendly search-result text.
		/// </summary>
		protected virtual void WriteGridTitleFields()
		{
			using (HtmlTextWriter htw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(htw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(htw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(htw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(htw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(htw);
			}
		}
		#endregion
		#endregion
	}
}
