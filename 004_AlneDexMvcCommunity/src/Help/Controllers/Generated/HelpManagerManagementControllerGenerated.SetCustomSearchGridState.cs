/*
 * Drives the Help manager search page: it builds and validates search requests, calls the help and
 * query-builder services, stores their results in the model and writes single page fragments
 * straight to the HTTP response. PerformSearch fills a parameter contract from the model's search
 * criteria and paging indices, while PerformCustomSearch runs the stored query of the selected
 * folder with its result columns and start and end indices. Each refresh method first sets the
 * page number, then makes sure the form is built, then applies grid state and finally renders only
 * the grid markup, so these steps depend on that order. The model and the view element fields hold
 * the shared state, and the DefaultGridPageSize app setting supplies both the page size and the
 * default end index.
 */
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.DocumentsManager.Model;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Config;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Parser;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Help.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Help;
    using AlneDex.Services.Community.Contracts.Help.Generated;
    
    /// <summary>
    /// This is part of the generated HelpManagerManagement controller. 
    /// </summary>
    public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel>
    {
        #region Virtual methods
        /// <summary>
        /// This method sets the grid state
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // The model keeps the paging style as an int, so it is compared with the enum values
            // cast to int; any other value leaves the grid's current style untouched.
            if (this.Model.CurrentPagingStyle.Value == ((int)(PaginatorStyleType.Normal)))
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Normal);
            }
            else if (this.Model.CurrentPagingStyle.Value == ((int)(PaginatorStyleType.Classical)))
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Classical);
            }
            // The page is applied only when the model has a page number and the grid has an active
            // paginator; otherwise the paginator keeps its own page and size.
            if (this.Model.PageNumber.Value.HasValue)
            {
                if ((this._grdCustomQueryResultGrid.ActivePaginator != null))
                {
                    this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                    // The page size always comes from the DefaultGridPageSize app setting;
                    // int.Parse throws if that key is missing or not numeric.
                    this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
        }
        
        /// <summary>
        /// Cleans up the values on the dynamic search titles
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            // Each of the four title spans gets a new StringValueWrapper created with no argument,
            // so text left from an earlier search is not rendered again.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        
        /// <summary>
        /// This method will render the title fields
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // Only the title cell and the friendly-text row are written, in this order, so the
            // client receives just these fragments and not the whole page.
            using (HtmlTextWriter __outputstream = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(__outputstream);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(__outputstream);
            }
        }
        
        /// <summary>
        /// This method performs a search based on what is returned from the view
        /// </summary>
        /// <param name="mantainPreviousValues">parameter indicating if we should mantain previous values</param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so the model records a search even when the
            // parameters fail validation and no service call is made.
            this.Model.SearchExecuted.Value = true;
            using (var svcClient = new HelpServiceClient())
            {
                CustomListDataContract<HelpManagerSearchQueryResultSetDataContract> ret = null;
                var rq = new HelpManagerSearchRequestMessage(UserContext.CurrentUserContext);
                rq.QueryParameters = new HelpManagerSearchQueryParametersDataContract();
                // FillQueryParameters must run before ValidateSearchParameters, because the
                // validation reads the contract this call fills.
                this.FillQueryParameters(rq.QueryParameters);
                
                bool validatedSearchParameters = ValidateSearchParameters(rq.QueryParameters);
                if (validatedSearchParameters)
                {
                    var res = svcClient.HelpManagerSearch(rq);
                    ret = res.QueryResult;
                    // With mantainPreviousValues false the adapter gets null in place of the
                    // current MatchingResult; with true it gets the existing result together with
                    // the new service data.
                    if ((mantainPreviousValues == false))
                    {
                        this.Model.MatchingResult.Value = HelpModelsAdapter.Transform(null, ret);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value = HelpModelsAdapter.Transform(this.Model.MatchingResult.Value, ret);
                    }
                }
            }
        }
        
        /// <summary>
        /// This method will execute a custom query
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // SelectedFolder is cast to FolderModelGenerated, which throws if it holds another
            // type; the folder's query result columns are stored on the model before the request
            // is built from them.
            this.Model.CustomQueryColumns.Value = ((((FolderModelGenerated)(this.Model.SelectedFolder.Value)).Query.Value)).ResultColumns.Value;
            using (var svcClient = new QuerybuilderServiceClient())
            {
                var rq = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                rq.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                rq.QueryText = ((((FolderModelGenerated)(this.Model.SelectedFolder.Value)).Query.Value)).QuerySQL.Value;
                // Paging is switched on, and StartIndex and EndIndex are read through
                // .Value.Value, so both must be set on the model or an InvalidOperationException
                // is thrown.
                rq.HasPagingLogic = true;
                rq.StartIndex = this.Model.StartIndex.Value.Value;
                rq.EndIndex = this.Model.EndIndex.Value.Value;
                var res = svcClient.ExecuteQuery(rq);
                // The adapter's return value is ignored; the result goes into the existing
                // CustomQueryResult value, which is passed as the target.
                QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, res.QueryResult);
            }
        }
        
        /// <summary>
        /// This method will validate the view's Model
        /// </summary>
        /// <returns>a boolean value indicating if the search model is valid</returns>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns off the length check, and every model is then valid.
            if ((CommonSettings.SimpleSearchMinCharacters > 0))
            {
                // In advanced mode missing text is accepted and only text shorter than the minimum
                // fails; in simple mode missing text also fails. With a minimum of 3, simple mode
                // with "ab" or with no text returns false, and advanced mode with no text returns
                // true. A null DisplayAdvancedParams counts as simple mode.
                if ((((this.Model.DisplayAdvancedParams.Value == true) 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.HasValue 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length 
                            < CommonSettings.SimpleSearchMinCharacters))) 
                            || ((this.Model.DisplayAdvancedParams.Value != true) 
                            && ((this.Model.SearchCriteria.Value.AllWords2Search.HasValue == false) 
                            || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length 
                            < CommonSettings.SimpleSearchMinCharacters)))))
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// This method will fill the query parameters
        /// </summary>
        /// <param name="queryPrms">parameter indicating the query parameters</param>
        protected virtual void FillQueryParameters(HelpManagerSearchQueryParametersDataContract queryPrms)
        {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // The free-text criterion is trimmed and copied only when present; otherwise the
                // contract keeps whatever value it already had.
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The page id, title and URL filters are sent only when a folder is selected or
            // advanced parameters are on, so in plain simple mode they are ignored even if filled
            // in.
            if ((this.Model.SelectedFolder.HasValue 
                        || (this.Model.DisplayAdvancedParams.HasValue 
                        && (this.Model.DisplayAdvancedParams.Value.Value == true))))
            {
                if (this.Model.SearchCriteria.Value.PageId.HasValue)
                {
                    // The trimmed value is wrapped in percent signs, the SQL LIKE wildcard, so it
                    // matches anywhere in the field; " abc " becomes "%abc%".
                    queryPrms.PageId = string.Format("%{0}%", this.Model.SearchCriteria.Value.PageId.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.PageTitle.HasValue)
                {
                    queryPrms.PageTitle = string.Format("%{0}%", this.Model.SearchCriteria.Value.PageTitle.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.UrlForWiki.HasValue)
                {
                    queryPrms.UrlForWiki = string.Format("%{0}%", this.Model.SearchCriteria.Value.UrlForWiki.Value.Trim());
                }
            }
            // The order parameter is copied without a check, so a missing value is passed on to
            // the service as it is.
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = ((long?)(this.Model.StartIndex.Value));
            }
            else
            {
                // Without a start index the range starts at row 1.
                queryPrms.StartIdx = ((long?)(1));
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = ((long?)(this.Model.EndIndex.Value));
            }
            else
            {
                // Without an end index the range ends at the configured page size; with a
                // DefaultGridPageSize of 20 and no indices the request covers rows 1 to 20.
                queryPrms.EndIdx = ((long?)(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])));
            }
        }
        
        /// <summary>
        /// This method will refresh the matching results grid
        /// </summary>
        /// <param name="pageNumber">parameter indicating the page number</param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The page number is stored before SetGridState runs, and InitializeFieldsPartial runs
            // first so that form initialization has happened before the grid is configured and
            // rendered.
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (HtmlTextWriter __outputstream = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Only the grid title span and the result list grid are written to the response,
                // not the surrounding form.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(__outputstream);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(__outputstream);
            }
        }
        
        /// <summary>
        /// This method will refresh the custom search grid
        /// </summary>
        /// <param name="pageNumber">parameter indicating the page number</param>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            // SetCustomSearchGridState reads Model.PageNumber, so it has to follow the assignment
            // above for the requested page to reach the paginator.
            this.SetCustomSearchGridState();
            using (HtmlTextWriter __outputstream = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._grdCustomQueryResultGrid.Render(__outputstream);
            }
        }
        
        /// <summary>
        /// This method will reset the search widget
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            // The widget is updated before it is written, so the rendered markup shows the current
            // advanced-search setting.
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        
        /// <summary>
        /// This method will update the search widget
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams is read through .Value.Value, so a null value throws here
            // instead of counting as simple mode.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        
        /// <summary>
        /// This method will initialize the fields partial
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The form is built lazily, only when its field is still null, so repeated refreshes
            // reuse the existing elements rather than rebuilding them.
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// This method will write the fields partial
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter __outputstream = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The form field must already be set, for example through InitializeFieldsPartial,
                // or Render is called on null.
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(__outputstream);
            }
        }
        
        /// <summary>
        /// This method will write the search widget
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter __outputstream = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(__outputstream);
            }
        }
        #endregion
        
        #region Private expression computing methods
        /// <summary>
        /// Returns whatever GetPerpectiveFoldersSelectedItem returns, including null when that
        /// method gives no item.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// folderName is ignored; the title is built only from folderLabel.
        /// </summary>
        private static IValueWrapper<string> GetFolderTitle(string folderName, 
                string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        
        private MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }
        
        private MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetPageIdElement()
        {
            return this._txtPageId;
        }
        
        private MVCViewElement GetPageTitleElement()
        {
            return this._txtPageTitle;
        }
        
        private MVCViewElement GetUrlForWikiElement()
        {
            return this._txtUrlForWiki;
        }
        
        private static bool GetFalseValue1()
        {
            return false;
        }
        
        private static bool GetFalseValue2()
        {
            return false;
        }
        
        private static bool GetFalseValue3()
        {
            return false;
        }
        
        private static bool GetFalseValue4()
        {
            return false;
        }
        
        /// <summary>
        /// The advanced getters return the same text boxes as the plain ones above, so both sets of
        /// expressions refer to one set of element instances.
        /// </summary>
        private MVCViewElement GetAdvancedAllWords2SearchElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetAdvancedPageIdElement()
        {
            return this._txtPageId;
        }
        
        private MVCViewElement GetAdvancedPageTitleElement()
        {
            return this._txtPageTitle;
        }
        
        private MVCViewElement GetAdvancedUrlForWikiElement()
        {
            return this._txtUrlForWiki;
        }
        
        private static bool GetFalseValue5()
        {
            return false;
        }
        
        private static bool GetFalseValue6()
        {
            return false;
        }
        
        /// <summary>
        /// Unlike the GetFalseValue helpers, this one returns a nullable bool, here always true.
        /// </summary>
        private static bool? GetTrueValue()
        {
            return true;
        }
        
        private static bool GetFalseValue7()
        {
            return false;
        }
        #endregion
    }
}
