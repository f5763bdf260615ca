/*
 * Drives a bulk-action screen over evaluation systems, with state carried in Model and in the
 * generated control fields. It seeds the first search with a state filter picked by the current
 * perspective and fills in missing paging and search-mode defaults. It checks the search text
 * length and renders the search widget and grid title spans straight into the response output.
 * InvokeMultipleEvaluationSystemService runs a caller-supplied operation on the selected ids, then
 * clears the selection, repeats the search and refreshes the grid and message panel.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Paging;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Common.Utilities.IO;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.Common.Utilities.Data;
    using Fenlalio.CommonLibrary.Common.Utilities.Json;
    using Fenlalio.CommonLibrary.Common.Utilities.Web;
    using Fenlalio.CommonLibrary.Common.Utilities.Xml;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Headers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Animations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Control;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    
     using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Button;
     using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
     using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Search;
    
    using Fenlalio.CommonLibrary.Common.Utilities.Expression;
    using Fenlalio.CommonLibrary.Common.Utilities.Text;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    
    
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated :
            EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
    {
        

    /***************************************************/    
    /***** CONTROLS *******/
    /**************************************************/  
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        protected virtual void FillInitModelRequestMessage(InitEvaluationSystemManagementBulkActionModelRequestMessage req)
        {
            // The parameters object is created first so that the state assignment and
            // FillQueryParameters below both have a non-null target.
            req.InitialSearchParameters = new EvaluationSystemSearchQueryParametersDataContract();
            
            // Activate and Delete filter on Inactive and Deactivate filters on Active. Any other
            // perspective leaves State unset, so the initial search has no state filter.
            if (Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Activate)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
            }
            else if (Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.Active;
            }
            else if (Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Delete)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
            }
            
            // Runs last, after the state filter is already set on the same parameters object.
            FillQueryParameters(req.InitialSearchParameters);
        }
        
        protected void SetUpGridTitle()
        {
            // Two spans get a ": " prefix and the last one holds only ")". In the order
            // WriteGridTitleFields renders them, the result reads like "filtering_over <title>:
            // quick_search: advanced_search)". SpnGridTitle itself is not set here.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper("filtering_over");
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper( ": advanced_search");
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper( ": quick_search");
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper( ")");
        }
        
        public virtual void SetGridState()
        {
            // A value of 0 selects Ajax paging and 1 selects Full. Any other value leaves the
            // grid's paging style as it was.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Ajax);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Full);
            }



            // The page is restored only when a page number is stored and the grid has an active
            // paginator. Otherwise nothing here changes the page or the page size.
            if (Model.PageNumber.Value.HasValue &&
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on every call.
                // int.Parse throws if that setting is missing or not numeric.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        protected virtual void ResetSearchWidget()
        {
            // The advanced-search flag must be copied to the widget before it renders, or the
            // widget would draw its previous mode.
            UpdateSearchWidget();
            
            WriteSearchWidget();
        }
        protected virtual void UpdateSearchWidget()
        {
            // Reads .Value.Value, so DisplayAdvancedParams must already hold a value.
            // SetCommonDefaultModelValues supplies false when it is missing.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        
        protected virtual void WriteSearchWidget()
        {
            using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        
        protected virtual void WriteGridTitleFields()
        {
            // The render order sets the order of the title text in the response, with the friendly
            // search-result text written after the closing ")".
            using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
            }
        }
        
        protected virtual void SetCommonDefaultModelValues()
        {
            // Each default is applied only when the value is missing, so values already posted in
            // the model are kept.
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            
            if (!Model.EndIndex.HasValue)
            {
                // With a DefaultGridPageSize of 20, an empty model gets the range StartIndex 1 to
                // EndIndex 20 and PageNumber 0.
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            if (!Model.PageNumber.Value.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// The delegate receives the open service client and the selected ids. When no selection is
        /// present, the service is not called and only a warning message is shown. EmptyResult is
        /// returned in both cases, so no view is rendered.
        /// </summary>
        protected virtual ActionResult InvokeMultipleEvaluationSystemService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            if (Model.EvaluationSystemsSelected.HasValue)
            {
                NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode> matchingNode;
                CustomList<long> idList;
                GetSelectedEvaluationSystems(out idList, out matchingNode);
            
                // A new client is created for each call and disposed after the delegate returns.
                // If the delegate throws, the client is still disposed, but the cleanup, the new
                // search and the success message are skipped.
                using (EvaluationServiceClient client = new EvaluationServiceClient())
                {
                    del.Invoke(client, idList);
                }
            
                // After the operation the selection is emptied. The start and end indices are
                // nulled so the search that follows does not reuse the old row range.
                Model.EvaluationSystemsSelected.Value.ClearChildNodes();
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                PerformSearch(false);
            
                int updatedItemsIndex = 0;
                // The grid is refreshed from index 0, the first row of the new results.
                RefreshMatchingResultsGrid(updatedItemsIndex);
            
                RefreshMessagePanel(MessageType.Information, successMsg);
            }
            else
            {
                RefreshMessagePanel(MessageType.Warning, warningMsg);
            }
            return new EmptyResult();
        }
        
        protected virtual bool ValidateSearchModel()
        {
            
            // A minimum of 0 or less turns the length check off, and every search passes.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // In advanced mode an empty word field is allowed, and only text shorter than the
                // minimum fails. With a minimum of 3, "ab" fails and no text passes.
                if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)          {
                    return false;
                }
                
                // Any mode other than advanced-true, including a null flag, counts as simple mode.
                // There the word field is required: with a minimum of 3, no text or "ab" fails,
                // and "abc" passes.
                if (Model.DisplayAdvancedParams.Value != true && ((!Model.SearchCriteria.Value.AllWords2Search.HasValue) || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))                {
                    return false;
                }
            }
            return true;
        }
    }
}
