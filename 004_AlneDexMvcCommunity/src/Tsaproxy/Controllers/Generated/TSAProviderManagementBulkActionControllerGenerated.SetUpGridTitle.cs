/*
 * Builds and refreshes the search page for choosing TSA providers for a bulk action, writing its
 * title, search widget, form and result grid straight into the HTTP response rather than returning
 * a view. Defaults are first filled into the model, then FillQueryParameters turns the search
 * criteria, the perspective and the paging window into a query that PerformSearch sends to the
 * Tsaproxy service. InvokeMultipleTSAProviderService runs a caller-supplied action on the selected
 * provider ids, then clears the selection, searches again from the first window and re-renders
 * page 0 of the grid. The page size comes from the DefaultGridPageSize app setting.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using System.Web.Mvc;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using System.Configuration;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Tsaproxy.Generated;
    using AlneDex.Mvc.Community.Tsaproxy.Controllers;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using Fenlalio.CommonLibrary.ExceptionManagement;

    public abstract partial class TSAProviderManagementBulkActionControllerGenerated:CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
    {
        /// <summary>
        /// Gives four of the title spans fresh empty text; the main grid title span is left as it
        /// is.
        /// </summary>
        protected void SetUpGridTitle()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <summary>
        /// Copies the paging style and page number from the model onto the result grid. Only
        /// PreviousNextOnly and Numbered are matched, so any other stored style leaves the grid's
        /// own style in place.
        /// </summary>
        public virtual void SetGridState()
        {
            if (Model.CurrentPagingStyle.Value == (int?)PaginatorStyleType.PreviousNextOnly)
            {
               _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PreviousNextOnly);
            } else if (Model.CurrentPagingStyle.Value == (int?)PaginatorStyleType.Numbered)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Numbered);
            }

            // The page and size are set only when a page number exists and the grid has an active
            // paginator. int.Parse throws if DefaultGridPageSize is missing or not a number.
            if (Model.PageNumber.Value.HasValue
                && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                   _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Applies the model's advanced-search flag to the widget before writing it, so the widget
        /// is rendered in the mode the model holds.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
                UpdateSearchWidget();
                WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget()
        {
            // Reading the inner Value throws when DisplayAdvancedParams is unset, so
            // SetCommonDefaultModelValues should run first.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void WriteSearchWidget()
        {
            using (var ht = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(ht);
        }

        /// <summary>
        /// Spans are rendered in this fixed order, so the response text follows it, ending with the
        /// friendly search-result text.
        /// </summary>
        protected virtual void WriteGridTitleFields()
        {
            using (var ht = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(ht);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(ht);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(ht);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(ht);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(ht);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(ht);
            }
        }

        /// <summary>
        /// Fills only the values that are still unset, leaving any posted values alone. With a
        /// DefaultGridPageSize of 20 on a first request, the window becomes 1 to 20 on page 0 with
        /// advanced search off.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            if(!Model.DisplayAdvancedParams.HasValue)
                Model.DisplayAdvancedParams.Value = false;
            if (!Model.StartIndex.HasValue)
                Model.StartIndex.Value = 1;
            if (!Model.EndIndex.HasValue)
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if(!Model.PageNumber.Value.HasValue)
                Model.PageNumber.Value = 0;
        }

    /// <summary>
    /// Returns EmptyResult because the grid and messages are written straight to the response. When
    /// nothing is selected, only the warning is added and the service is not called.
    /// </summary>
    protected virtual ActionResult InvokeMultipleTSAProviderService (ServiceInvoker del,
                                                         string successMsg,
                                                         string warningMsg
                                                         )
    {
        if (Model.TSAProvidersSelected.HasValue)
        {
            NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode> matchMdl;
			CustomList<long> vals;
			GetSelectedTSAProviders(out vals, out matchMdl);

            // The client is created per call and disposed before the search below opens its own
            // client.
            using (var client = new TsaproxyServiceClient())
            {
                del( client, vals);
            }
            
            Model.TSAProvidersSelected.Value.ClearChildNodes();
			// Nulling the indexes makes FillQueryParameters fall back to 1 and
			// DefaultGridPageSize, so the new search starts from the first window.
			Model.StartIndex.Value = null;
			Model.EndIndex.Value = null;
			PerformSearch(false);
            RefreshMatchingResultsGrid(0);

            RefreshMessagePanel(MessageType.Success ,successMsg);
        }
        else
        {
            RefreshMessagePanel(MessageType.Warning, warningMsg);
        }
        return new EmptyResult();
    }

        /// <summary>
        /// With SimpleSearchMinCharacters of 3, simple mode fails for an empty or "ab" search,
        /// while advanced mode fails only for a supplied text under three characters, so an empty
        /// text passes there. A setting of 0 or less disables the check.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters>0 && (Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue
                                                               && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters
                                                               || (!Model.DisplayAdvancedParams.Value.GetValueOrDefault()
                                                                  && (!Model.SearchCriteria.Value.AllWords2Search.HasValue
                                                                      || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))
                return false;
            return true;
        }

        protected virtual void FillQueryParameters(TSAProviderIndexedSearchQueryParametersDataContract queryPrms)
        {
	        // Free-text words are trimmed but sent without wildcards.
	        if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
	            queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
	        // The field filters apply when a folder is selected or advanced search is on. Name and
	        // URL are wrapped in percent signs, so "ts1" becomes "%ts1%".
	        if (Model.SelectedFolder.HasValue
	            || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
	        {
		        if (Model.SearchCriteria.Value.ProviderName.HasValue)
			        queryPrms.ProviderName = $"%{Model.SearchCriteria.Value.ProviderName.Value.Trim()}%";
				if (Model.SearchCriteria.Value.ServerURL.HasValue)
                    queryPrms.ServerURL = $"%{Model.SearchCriteria.Value.ServerURL.Value.Trim()}%";
                queryPrms.TimeStampMode = Model.SearchCriteria.Value.TimeStampMode.Value;
	        }
        	// Each of the four perspectives sets a state filter; any other perspective leaves
        	// State unset.
        	if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Activate)
	        {
	        	queryPrms.State = BaseStateDataContract.Valid;
	        }
	        else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Deactivate)
	        {
	        	queryPrms.State = BaseStateDataContract.NotValid;
	        }
	        else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Delete)
	        {
	        	queryPrms.State = BaseStateDataContract.Valid;
	        }
	        else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.SetDefault)
            {
                queryPrms.State = BaseStateDataContract.NotValid;
            }
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

			// Unset indexes fall back to a first window of 1 to DefaultGridPageSize.
			if (Model.StartIndex.HasValue)
				queryPrms.StartIdx = Model.StartIndex.Value;
			else
			{
				queryPrms.StartIdx = 1;
			}

			if (Model.EndIndex.HasValue)
				queryPrms.EndIdx = Model.EndIndex.Value;
			else
			{
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
        }

        /// <summary>
        /// Renders only the grid title and the grid, not the whole form, after storing the page
        /// number and making sure the form exists.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (var ht = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(ht);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(ht);
            }
        }

        protected virtual void InitializeFieldsPartial()
        {
            // Builds the form only once; later calls reuse the existing elements.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        protected virtual void WriteFieldsPartial()
        {
            using (var ht = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(ht);
        }

        /// <summary>
        /// Messages are queued in the Messages collection, not written to the response here.
        /// </summary>
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			Messages.Add(new MVCViewMessage
			{
				MessageType = msgType,
				Text = msgText
			});
		}

        /// <summary>
        /// SearchExecuted is set even when the parameters fail validation, in which case no request
        /// is sent and MatchingResult keeps its old value.
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            Model.SearchExecuted.Value = true;

			using (var client = new TsaproxyServiceClient())
			{
				CustomListDataContract<TSAProviderIndexedSearchQueryResultSetDataContract> qrs = null;

				var request =
					new TSAProviderIndexedSearchRequestMessage(UserContext.CurrentUserContext)
					{
						QueryParameters = new TSAProviderIndexedSearchQueryParametersDataContract()
					};
				FillQueryParameters(request.QueryParameters);
				if (ValidateSearchParameters(request.QueryParameters))
                {
                    var response = client.TSAProviderIndexedSearch(request);
                    qrs = response.QueryResult;
					// With false, the prior result is not passed to Transform, so the new result
					// stands alone; with true, the existing result goes in along with the new
					// rows.
					if (!mantainPreviousValues)
					{
						Model.MatchingResult.Value = TsaproxyModelsAdapter.Transform(null, qrs);
					}
					else
					{
						Model.MatchingResult.Value = TsaproxyModelsAdapter.Transform(Model.MatchingResult.Value, qrs);
					}
                }
			}
        }
    }
}
