/*
 * Builds WCF request messages from the model's search criteria, calls the support data and query
 * builder services, and writes grids, titles and the search widget straight to the HTTP response
 * output. FillQueryParameters is the shared step: both the init request and PerformSearch take the
 * model's search text, ordering and row window through it. The grid refresh methods store the page
 * number, make sure the form elements exist, apply the paging state and only then render. The
 * private helpers at the end return fixed values or existing fields.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Configuration;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.Enumeration;
using Fenlalio.CommonLibrary.Enumeration.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Formatter.MVCFormatters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Receiver;
using Fenlalio.CommonLibrary.Services.Contracts.Receiver.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Translator.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.ReferenceData.Models.Generated;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Mvc.Community.SupportData.Models.Helpers;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public  abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementModel>
    {
        /// <summary>Fills the initial values of a InitDocumentsTypeClassManagementModel request WCF message. This can be overriden to add additional fields to the WCF request.</summary>
        /// <param name="req"></param>
        protected virtual void FillInitModelRequestMessage(InitDocumentsTypeClassManagementModelRequestMessage req)
        {
            // The initial search parameters are filled by FillQueryParameters, so the init call
            // carries the same trimmed text, ordering and row window as a normal search.
            req.InitialSearchParameters = new DocumentsTypeClassSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = this.ScreenCode;
            // This reads Model.SearchCriteria.Value, so the search criteria must already be set on
            // the model before the init request is filled.
            this.FillQueryParameters(req.InitialSearchParameters);
            // The init action name is set only for Index. For any other init action,
            // ControllerInitActionName keeps whatever value the message already had.
            if (this.Model.InitAction == DocumentsTypeClassManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = DocumentsTypeClassManagementInitActionEnum.Index.ToString();
            }
        }
        
        
        
        /// <summary>
        /// Sets the actual state of the grid, given the model information
        /// </summary>
        public virtual void SetGridState()
        {
            // Paging style 0 selects a Range paginator and 1 selects a Page paginator. Any other
            // value leaves the grid's current style unchanged.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Range);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Page);
            }
            // The page number and page size are applied only when the model has a page number and
            // the grid has an active paginator. The page size is reread from the
            // DefaultGridPageSize app setting on every call, and int.Parse throws if that setting
            // is missing or not an integer.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Sets the actual state of the grid, given the model information
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // This uses the same 0 to Range and 1 to Page mapping as SetGridState, applied to the
            // custom query grid.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Range);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Page);
            }
            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Cleanup the values in the Title Fields area
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            // Each of the four title spans gets a new, empty value wrapper, so text from a
            // previous search does not carry over.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        
        /// <summary>Renders the Titles over the Grid.</summary>
        public virtual void RenderTitleFields()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The title row is rendered before the friendly search text, which fixes their
                // order in the response.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
        
        /// <summary>Performs the search logic and fills the matching results table.</summary>
        /// <param name="mantainPreviousValues"></param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // SearchExecuted is set before validation. The model therefore records a search as
            // executed even when the parameters fail validation and no service call is made.
            Model.SearchExecuted.Value = true;
            using (SupportDataServiceClient proxy = new SupportDataServiceClient())
            {
                CustomListDataContract<DocumentsTypeClassSearchQueryResultSetDataContract> queryResult = null;
                DocumentsTypeClassSearchRequestMessage req = new DocumentsTypeClassSearchRequestMessage(UserContext.CurrentUserContext);
                req.QueryParameters = new DocumentsTypeClassSearchQueryParametersDataContract();
                this.FillQueryParameters(req.QueryParameters);
                // The service is called only when validation passes. Otherwise MatchingResult
                // keeps its previous value.
                if (ValidateSearchParameters(req.QueryParameters))
                {
                    DocumentsTypeClassSearchResponseMessage resp = proxy.DocumentsTypeClassSearch(req);
                    queryResult = resp.QueryResult;
                    // When previous values are not kept, the adapter gets null as its first
                    // argument and builds the result from the response alone. Otherwise the
                    // current matching result is passed in alongside the new query result.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = SupportDataModelsAdapter.Transform(null, queryResult);
                    }
                    else
                    {
                        Model.MatchingResult.Value = SupportDataModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }
        
        /// <summary>Performs the execution logic and fills the results table.</summary>
        protected virtual void PerformCustomSearch()
        {
            // The columns are copied from the selected folder's query before the request is built.
            // This requires SelectedFolder and its Query to be set, and it means
            // CustomQueryColumns always matches the query being executed.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient proxy = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage req = new ExecuteQueryRequestMessage(CurrentUserContext);
                req.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                req.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                req.HasPagingLogic = true;
                // These take the model's indexes through .Value.Value without the fallbacks that
                // FillQueryParameters applies. StartIndex and EndIndex must therefore both be set
                // before a custom search.
                req.StartIndex = Model.StartIndex.Value.Value;
                req.EndIndex = Model.EndIndex.Value.Value;

                ExecuteQueryResponseMessage resp = proxy.ExecuteQuery(req);
                // The adapter's return value is not kept, so the response reaches the model only
                // through the CustomQueryResult object passed in.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.QueryResult);
            }
        }
        
        /// <summary>Check if the search parameters are valid</summary>
        protected virtual bool ValidateSearchModel()
        {
			// The check applies only when SimpleSearchMinCharacters is above zero. With a minimum
			// of 3, advanced mode rejects "ab" but accepts no text at all. Simple mode rejects
			// both "ab" and missing text, and accepts "abc". A minimum of 0 or less always returns
			// true.
			if (CommonSettings.SimpleSearchMinCharacters > 0 && ((Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && 
			this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
			|| (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && ((!this.Model.SearchCriteria.Value.AllWords2Search.HasValue) ||
			this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))
            return false;

            return true;
        }
        
        /// <summary>Fills the given model with the data currently in the view.</summary>
        /// <param name="queryPrms"></param>
        protected virtual void FillQueryParameters(DocumentsTypeClassSearchQueryParametersDataContract queryPrms)
        {
            // The search text is trimmed only when present. Otherwise AllWords2Search is left
            // untouched on the contract.
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // When the model has no indexes, the row window defaults to 1 through the configured
            // page size. For example, DefaultGridPageSize "20" gives StartIdx 1 and EndIdx 20, the
            // first page.
            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = (long?)this.Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = ((long?)1L);
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = (long?)this.Model.EndIndex.Value;
            }
            else
            {
                queryPrms.EndIdx = ((long?)int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            }
        }
        
        /// <summary>Updates the model and rewrites the matching results table.</summary>
        /// <param name="pageNumber"></param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            // The page number is stored before SetGridState runs, so the paginator picks up the
            // new page rather than the previous one.
            Model.PageNumber.Value = pageNumber;
            // The form elements must exist before SetGridState touches the grid field, which this
            // call guarantees.
            InitializeFieldsPartial();
            SetGridState();




            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {


                // Only the grid title span and the result grid are written, so a paging request
                // refreshes that region rather than the whole form.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>Updates the model and rewrites the results table.</summary>
        /// <param name="pageNumber"></param>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();


            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {


                // Only the custom query grid is written, with no title span, unlike
                // RefreshMatchingResultsGrid.
                _grdCustomQueryResultGrid.Render(writer);
            }
        }

        /// <summary>
        /// Utility function, which sets amongst others, the Update condition in the model. This allows us to reset the Search Widget state in the form from a server-side call.\
        /// This updates the view, which is not immediately reflected in the client. You must call WriteSearchWidget to perform that synchronization. 
        /// </summary>
        public virtual void ResetSearchWidget()
        {           
            // The widget's state is updated before it is written, so the rendered markup reflects
            // the current DisplayAdvancedParams value.
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget()
        {
            // Value.Value throws if DisplayAdvancedParams has no value. The model must have it set
            // before the widget is updated.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>Modifies the state of the view to make it more presentable.</summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The form elements are built only once, on the first call while the form field is
            // null. Later calls reuse the existing tree.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>A copy of the _fields-partial.cshtml</summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
				// This renders the whole form and assumes InitializeFieldsPartial, or another
				// initializer, has already built it. With a null form field the call fails.
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);				
            }
        }

        /// <summary>A copy of the Search Widget section.</summary>
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Only the search widget is written, which makes this the step that pushes an
                // UpdateSearchWidget change to the client.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);                
            }
        }
        /// <summary>
        /// This forwards to GetPerpectiveFoldersSelectedItem and returns its nullable folder value
        /// unchanged.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }
        /// <summary>
        /// Only the label is used. The folder name is ignored when building the wrapper.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        private MVCViewElement GetQuickSearchTextBox()
        {
            // This returns the quick search text box field itself; no new element is created.
            return _txtAllWords2Search;
        }
        private MVCViewElement GetAdvancedSearchTextBox()
        {
            return _txtAllWords2SearchAdvanced;
        }
        /// <summary>
        /// Each numbered FalseCondition helper returns the constant false, and TrueCondition
        /// returns a nullable true. None of them reads any state.
        /// </summary>
        private static bool FalseCondition1()
        {
            return false;
        }
        private static bool FalseCondition2()
        {
            return false;
        }
        private static bool FalseCondition3()
        {
            return false;
        }
        private static bool FalseCondition4()
        {
            return false;
        }
        /// <summary>
        /// This returns the same advanced search text box as GetAdvancedSearchTextBox, so focus
        /// goes to that field.
        /// </summary>
        private MVCViewElement GetAdvancedSearchFocusTextBox()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private static bool FalseCondition5()
        {
            return false;
        }
        private static bool FalseCondition6()
        {
            return false;
        }
        /// <summary>
        /// The return type is nullable, but this method only ever returns true, never null.
        /// </summary>
        private static bool? TrueCondition()
        {
            return true;
        }
        private static bool FalseCondition7()
        {
            return false;
        }
    }
}
