using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Archive;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.BI.MvcLib.ViewElements.Widgets;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.Common.BusinessObjects;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ProcedureReplyManagementBulkActionControllerGenerated class, inherits BusinessLineManagementControllerBase
    /// </summary>
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
    {
        /// <summary>
        /// Field containing the MVCViewSearchWidget, that represents the SearchWidget element, placed in the "Middle" position from the main container of the Template
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Field containing the MVCViewSpan, that represents the GridTitle element, placed in the "Middle" position from the main container of the Template
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        /// <summary>
        /// Field containing the MVCViewSpan, that represents the GridTitle element, placed in the "Middle" position from the main container of the Template
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        /// <summary>
        /// Field containing the MVCViewSpan, that represents the GridTitle element, placed in the "Middle" position from the main container of the Template
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        /// <summary>
        /// Field containing the MVCViewSpan, that represents the GridTitle element, placed in the "Middle" position from the main container of the Template
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        /// <summary>
        /// Field containing the MVCViewSpan, that represents the GridTitle element, placed in the "Middle" position from the main container of the Template
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        /// <summary>
        /// Field containing the MVCViewSpanEllipsis, that represents the SearchFriendlyText element, placed in the "Middle" position from the main container of the Template
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        /// <summary>
        /// Field containing the MVCViewGrid, that represents the ResultList element, placed in the "Middle" position from the main container of the Template
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        /// <summary>
        /// Sets the Grid Title elements in the "Middle" position from the main container of the Template, with values
        /// </summary>
        protected void SetUpGridTitle()
        {
            // Only these four title spans are blanked; SpnGridTitle and the search result text
            // keep whatever text they already hold.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <summary>
        /// Sets the Grid state, depending on the CurrentPagingStyle from the model
        /// </summary>
        public virtual void SetGridState()
        {
            // A paging style other than these two leaves the grid's current paginator style
            // unchanged.
            if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorSelectStyle.PageNumbers)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PageNumbers);
            }
            else if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorSelectStyle.SimpleNextPrevious)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.SimpleNextPrevious);
            }
            // Page number and page size are applied only when a page number is set and the grid
            // has an active paginator. Otherwise the paginator keeps its own state.
            if ((Model.PageNumber.Value.HasValue) &&
                (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on every call.
                // Int32.Parse throws if the key is missing or is not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse( System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]) ;
            }
        }

        /// <summary>
        /// Reset the search widget views elements
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        /// <summary>
        /// Updates the search widget views elements
        /// </summary>
        protected virtual void UpdateSearchWidget()
        {
            // This expects DisplayAdvancedParams to already hold a value, for example one set by
            // SetCommonDefaultModelValues. A null inner value throws here.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Writes the SearchWidget elements
        /// </summary>
        protected virtual void WriteSearchWidget()
        {
            // The widget is rendered straight into the response output rather than through a view.
            using (HtmlTextWriter textWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(textWriter);
            }
        }

        /// <summary>
        /// Writes the GridTitle fields
        /// </summary>
        protected virtual void WriteGridTitleFields()
        {
            using (HtmlTextWriter textWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The render order here is the order in which the title fields appear in the
                // response.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(textWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(textWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(textWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(textWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(textWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(textWriter);
            }
        }

        /// <summary>
        /// Sets the common default model values related to search
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }

            if (!Model.StartIndex.HasValue)
            {
                // With a DefaultGridPageSize of 20, these defaults give a first range of rows 1 to
                // 20.
                Model.StartIndex.Value = 1;
            }

            if (!Model.EndIndex.HasValue)
            {
                Model.EndIndex.Value = Int32.Parse( System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]) ;
            }

            // Unlike the checks above, PageNumber is tested on its inner nullable value, not on
            // the wrapper's HasValue.
            if (!Model.PageNumber.Value.HasValue)
            {
                Model.PageNumber.Value = 0;
            }

        }

        /// <summary>
        /// Runs the given service action once for all selected procedure replies, then reruns the
        /// search and refreshes the grid and message panel. The response body comes only from those
        /// refresh calls, so the result itself is empty.
        /// </summary>
        protected virtual ActionResult InvokeMultipleProcedureReplyService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            if (Model.ProcedureReplysSelected.HasValue)
            {
                NodeBase<ProcedureReplyIndexedSearchQueryResultSetModelValueNode> procedureReplysSelected;
                CustomList<Int64> procedureReplysSelectedList;
                // This collects the identifiers of the selected replies that are passed to the
                // service action.
                GetSelectedProcedureReplys(out procedureReplysSelectedList, out procedureReplysSelected);
                // The client lives only for the single call to the action. If the action throws,
                // the exception propagates and the selection, search and panels are left as they
                // were.
                using (TenderingServiceClient remoteService = new TenderingServiceClient())
                {
                    del(remoteService, procedureReplysSelectedList);
                }
                // The selection is cleared so the refreshed grid starts with nothing selected.
                Model.ProcedureReplysSelected.Value.ClearChildNodes();

                // The old row range is dropped before the search is rerun.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                PerformSearch(false);
                int start = 0;
                // The grid is refreshed from the first row, whatever page was shown before.
                RefreshMatchingResultsGrid(start);
                // The success message is shown once the action returns without throwing.
                RefreshMessagePanel(MessageType.Information, successMsg);
            }
            else
            {
                // When ProcedureReplysSelected holds no value, no service call is made and only
                // the warning is shown.
                RefreshMessagePanel(MessageType.Warning, warningMsg);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Returns false when the search text is too short for the configured minimum. A minimum of
        /// zero or less turns the check off.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // In advanced mode the text is optional, but if present it must reach the minimum.
                // For example, with a minimum of 3, "ab" fails and absent text passes.
                if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
                    Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                    Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                {
                    return false; // not enough text for simple search
                }
                // In simple mode the text is required. Absent text fails, as does "ab" with a
                // minimum of 3.
                if (!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                    Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false; // not enough text for simple search
                }
            }
            return true;
        }
    }
}
