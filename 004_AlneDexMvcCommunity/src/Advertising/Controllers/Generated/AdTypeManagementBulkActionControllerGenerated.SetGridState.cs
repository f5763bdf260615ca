/*
 * Drives the bulk-action ad type screen, whose partial refreshes write HTML fragments straight
 * into the HTTP response. Search flows from PerformSearch through FillQueryParameters, which turns
 * model criteria, the current perspective and index window into service query parameters, and then
 * into the model's MatchingResult. RefreshMatchingResultsGrid then sets up the form, applies
 * paging through SetGridState and renders the grid title and grid. InvokeMultipleAdTypeService
 * runs a caller-supplied service call over the selected ad types, then repeats that
 * search-and-refresh path and queues a message. The DefaultGridPageSize app setting supplies page
 * sizes and index defaults in several places.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.ReferenceData.Mvc.Client.Controllers;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    public abstract partial class AdTypeManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionModel> {
        /// <summary>
        /// Sets the state of the grid.
        /// </summary>
        public virtual void SetGridState() {
            // Only the two web-grid paging styles are recognised; any other stored value leaves
            // the grid's current paging style untouched.
            if (this.Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.WebGridLikeNumbered)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.WebGridLikeNumbered);
            }
            else
            {
                if (this.Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.WebGridLike)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.WebGridLike);
                }
            }

            // Paging is applied only when a page number was set and the chosen style produced an
            // active paginator.
            if (this.Model.PageNumber.Value.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                // int.Parse throws if the DefaultGridPageSize setting is missing or not a whole
                // number, so that app setting must exist whenever a page number is applied.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // Update default size from Controller's web.config (specific for this business)
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Resets the search widget.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            // Updating before writing means the rendered widget already reflects the current
            // advanced-search flag.
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        /// <summary>
        /// Updates the search widget.
        /// </summary>
        protected virtual void UpdateSearchWidget()
        {
            // Reading Value.Value throws when the flag is empty; SetCommonDefaultModelValues fills
            // it with false when it is missing.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Writes the search widget.
        /// </summary>
        protected virtual void WriteSearchWidget()
        {
            // Output goes straight to the response writer, so the widget HTML becomes part of the
            // response body rather than a view.
            using (var _htw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(_htw);
            }
        }

        /// <summary>
        /// Writes the grid title fields.
        /// </summary>
        protected virtual void WriteGridTitleFields()
        {
            // Render order sets the order of the fragments in the response: the title spans first,
            // then the search summary text.
            using (var _htw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                /* Fields inside grid title */
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(_htw);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(_htw);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(_htw);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(_htw);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(_htw);
                /* Fields inside friendly text with search done */
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(_htw);
            }
        }

        /// <summary>
        /// Sets the common default model values.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            // Fills only what is missing, so values already posted back are kept. With a page size
            // of 20 a fresh model gets StartIndex 1, EndIndex 20 and page 0.
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }

            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }

            if (!this.Model.EndIndex.HasValue)
            {
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            // Unlike the checks above, this tests the inner nullable value, so a node present but
            // holding null is also reset to 0.
            if (!this.Model.PageNumber.Value.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// Invokes the multiple ad type service.
        /// </summary>
        /// <param name="del">The delete.</param>
        /// <param name="successMsg">The success MSG.</param>
        /// <param name="warningMsg">The warning MSG.</param>
        /// <returns>An empty action result.</returns>
        protected virtual ActionResult InvokeMultipleAdTypeService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            // Without a selection nothing is sent to the service and only the warning message is
            // queued.
            if (this.Model.AdTypesSelected.HasValue)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryResultSetModelValueNode> _currenlyListed = null;
                CustomList<long> _selected;
                this.GetSelectedAdTypes(out _selected, out _currenlyListed);
                using (var svc = new AdvertisingServiceClient())
                {
                    // The delegate gets the open client and the selected ids; the client is
                    // disposed right after it returns, so the delegate must not keep it.
                    del.Invoke(svc, _selected);
                }

                // Clearing the selection after the service call stops the same ad types from being
                // sent again on the next action.
                this.Model.AdTypesSelected.Value.ClearChildNodes();
                // Once cleared, the indices count as missing, so FillQueryParameters falls back to
                // start 1 and the configured page size.
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;

                // Refresh the grid
                this.PerformSearch(false);
                int pageNumber = 0;
                this.RefreshMatchingResultsGrid(pageNumber);
                this.RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, successMsg);
            }
            else
            {
                this.RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, warningMsg);
            }

            // The grid and messages have already been written or queued, so no view result is
            // needed.
            return new EmptyResult();
        }

        /// <summary>The validate search model.</summary>
        /// <returns>The <see cref="bool"/>.</returns>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or below turns the length check off and any criteria pass.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // In advanced mode only a free-text value that is present and too short fails;
                // with a minimum of 3, an empty field passes but "ab" fails.
                if (this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
                    this.Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                    this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                {
                    return false;
                }
                else
                {
                    // In simple mode the free text is required: a missing value or one shorter
                    // than the minimum, for example "ab" against 3, fails.
                    if (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
                        (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Fills the query parameters.
        /// </summary>
        /// <param name="queryPrms">The query PRMS.</param>
        protected virtual void FillQueryParameters(AdTypeSearchQueryParametersDataContract queryPrms)
        {
            {

                // The free-text term is trimmed and sent in every mode; the other criteria below
                // depend on the folder or advanced flag.
                if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {
                    queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
                }

                // Name, format and text-only filters are sent only when a folder is selected or
                // advanced parameters are shown.
                if (this.Model.SelectedFolder.HasValue ||
                    (this.Model.DisplayAdvancedParams.HasValue
                     && this.Model.DisplayAdvancedParams.Value.Value))
                {
                    if (this.Model.SearchCriteria.Value.Name.HasValue)
                    {
                        // The trimmed name is wrapped in percent signs, so " banner " is sent as
                        // "%banner%".
                        queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
                    }

                    queryPrms.Format = this.Model.SearchCriteria.Value.Format.Value;

                    queryPrms.DisplayTextOnly = this.Model.SearchCriteria.Value.DisplayTextOnly.Value;
                }
            }

            // Activate lists the types not active yet and Deactivate the active ones. Any
            // perspective not listed here leaves State as the new contract holds it.
            if (this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = BaseStateDataContract.Stopped;
            }
            else if (this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = BaseStateDataContract.Active;
            }
            else if (this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = BaseStateDataContract.Active;
            }

            // Start and end indices fall back to 1 and the configured page size, giving a first
            // window of 1 to 20 when that setting is 20.
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = (long?)this.Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }

            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = (long?)this.Model.EndIndex.Value;
            }
            else
            {
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Refreshes the matching results grid.
        /// </summary>
        /// <param name="pageNumber">The page number.</param>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The order matters: the form elements must exist before SetGridState touches the
            // grid, and both must be set before rendering.
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (var _htw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Update grid title
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(_htw);

                // Update matching results
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(_htw);
            }
        }

        /// <summary>
        /// Initializes the fields partial.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The form is built only once; later calls reuse the existing elements and their
            // state.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Writes the fields partial.
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using (var _htw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Assumes the form has been built, for example by InitializeFieldsPartial;
                // otherwise the form field is null here.
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(_htw);
            }
        }

        /// <summary>
        /// Refreshes the message panel.
        /// </summary>
        /// <param name="msgType">The MSG type.</param>
        /// <param name="msgText">The MSG text.</param>
        protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
        {
            // Messages are appended, so several calls in one request queue several messages.
            this.Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
        }

        /// <summary>
        /// Performs the search.
        /// </summary>
        /// <param name="mantainPreviousValues">If set to <c>true</c> [mantain previous values].</param>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation and the service call, so it stays true even if no
            // search runs or the call throws.
            this.Model.SearchExecuted.Value = true;

            // Perform framework search
            using (var svc = new AdvertisingServiceClient())
            {
                CustomListDataContract<AdTypeSearchQueryResultSetDataContract> adTypeSearchResults = null;
                var searchRequest = new AdTypeSearchRequestMessage(UserContext.CurrentUserContext);
                searchRequest.QueryParameters = new AdTypeSearchQueryParametersDataContract();
                this.FillQueryParameters(searchRequest.QueryParameters);
                // When ValidateSearchParameters rejects the parameters, no call is made and
                // MatchingResult keeps its previous value.
                if (this.ValidateSearchParameters(searchRequest.QueryParameters))
                {
                    var response = svc.AdTypeSearch(searchRequest);
                    adTypeSearchResults = response.QueryResult;

                    if (!mantainPreviousValues)
                    {
                        // Passing null to Transform builds the result model only from the new
                        // response; the branch below passes the current results as the first
                        // argument instead.
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(null, adTypeSearchResults);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value =
                            AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(
                                this.Model.MatchingResult.Value,
                                adTypeSearchResults);
                    }
                }
            }
        }
    }
}
