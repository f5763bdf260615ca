/*
 * Builds, once per controller instance, the search result grid for the main form and stores it in
 * a field that later calls reuse. The grid takes its rows from Model.MatchingResult and is shown
 * only while custom search mode is off. Numbered and gradual paginators are attached only when a
 * result set already exists, and both post back to ResultListGoToPage. Five of the six header
 * columns get an Ajax sort button that calls ResultListOrderBy with the column id, the current
 * search criteria and a "sort" value. Each row is built lazily by a row-creator callback that
 * calls one element initializer per column, passing the row item and its index.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using StarterSTSLib;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
    {
        /// <summary>
        /// Fills the grid field the first time it runs. Later calls leave the grid unchanged, so
        /// any Model values read here (result counts, search criteria, sort order) stay fixed until
        /// the field is set back to null. Several steps read Model.MatchingResult.Value and
        /// Model.SearchCriteria.Value directly, so the model must be populated before the first
        /// call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Lazy guard: the whole build runs only while the field is null, so the headers,
            // paginators and triggers are never added twice to the same grid.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // One empty wrapper instance serves as both HelpText and Title, so the grid has no
                // caption and no help text.
                StringValueWrapper emptyText = new StringValueWrapper("");
                // The constructor string is the element Id below with
                // "Community.Certificatekb.EldeDexManagement." in front of it. The header columns
                // further down use the same prefix scheme.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // Links the grid to this controller, as is also done for each sort button and each
                // row built later.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // This Id is the prefix of every header Id ("..._grdResultList_th...Col"), and the
                // NodeId name set at the end of this method repeats it. The three must stay in
                // step.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The value node is supplied as a lambda, so the grid reads Model.MatchingResult
                // when it needs the data rather than holding a copy taken here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => Model.MatchingResult;
                // The delegate reads Model.CustomSearchMode each time visibility is asked for, so
                // the grid is visible exactly when custom search mode is false. Each row later
                // reuses this same wrapper, so rows follow the grid's visibility.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
                // Sets the enclosing table cell as the grid's parent. That cell's field must
                // already be set when this method runs, or the grid gets a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = emptyText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = emptyText;
                // Sets the CSS class on the rendered table element. Styles for the grid look are
                // keyed on this name.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Turns off row selection for the grid.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                // Paginators and the paging-style link are attached only when a result set exists.
                // Before the first search the grid has no pager, and because of the lazy guard it
                // does not gain one later in the same controller instance.
                if (Model.MatchingResult.Value != null)
                {
                    // The numbered pager takes the total child count and the "has more" flag from
                    // the current result set. Both values are read once, here.
                    MVCViewNumberedPaginatorGrid numberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // A page change posts back to the ResultListGoToPage action of this controller
                    // in this area.
                    numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    numberedPaginator.PostBackTrigger.ControllerName = "EldeDexManagement";
                    // GetAllMvcViewArguments is called separately for each paginator, so each
                    // trigger gets its own argument set, taken as the model stands at this point.
                    numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginator);
                    // The second pager is built from the same count and flag, and it posts back to
                    // the same ResultListGoToPage action as the numbered one.
                    MVCViewGradualBindPaginatorGrid gradualPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    gradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    gradualPaginator.PostBackTrigger.ControllerName = "EldeDexManagement";
                    gradualPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualPaginator);
                    // Both pagers stay in Paginators, but the gradual one is made active, so it is
                    // the default paging style until the user switches.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualPaginator;
                    // The link element must be created before the next line, which reads its
                    // field. Swapping the two lines would assign null as the grid's paging-style
                    // button.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The grid keeps this link as its control for switching between the two pagers
                    // added above.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }

                // First header. Its constructor string uses a "td...Col" suffix, while its Id
                // below uses "th...Col". Each row column later points back to the "th" Id through
                // HeaderId.
                var userDisplayNameHeader = new MVCViewGridHeaderColumn("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUserDisplayNameCol");
                userDisplayNameHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUserDisplayNameCol";
                userDisplayNameHeader.Text = new StringValueWrapper("User Display Name");
                // This is the only one of the six columns with no sort button, so it gets no
                // trigger and no "sort" argument below.
                userDisplayNameHeader.DisplayOrderBy = false;
                // Header widths add up to 100%: 15 + 10 + 20 + 10 + 15 + 30. The row columns
                // repeat the same percentages, so a change here needs the matching change in the
                // row creator.
                userDisplayNameHeader.Width = new Unit("15%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(userDisplayNameHeader);
                // Document type header. It is the first sortable column, and the setup pattern
                // below repeats for the other four sortable columns.
                var documentTypeHeader = new MVCViewGridHeaderColumn("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentTypeCol");
                documentTypeHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentTypeCol";
                documentTypeHeader.Text = new StringValueWrapper("Document Type");
                documentTypeHeader.DisplayOrderBy = true;
                // A new button holds the sort click. Its CSS class is set further down from the
                // current sort order.
                documentTypeHeader.OrderByButton = new MVCViewButton();
                documentTypeHeader.OrderByButton.Controller = this;
                // The button text is a non-breaking space entity, so the button is a blank
                // clickable area and the sort direction shows only through its CSS class.
                documentTypeHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Unlike the paginators, which use a postback trigger, sorting uses a call-action
                // trigger aimed at ResultListOrderBy on the same controller.
                var documentTypeOrderByTrigger = new MVCViewElementCallActionTrigger();
                documentTypeOrderByTrigger.AreaName = AREA_NAME;
                documentTypeOrderByTrigger.ControllerName = "EldeDexManagement";
                documentTypeOrderByTrigger.ActionName = "ResultListOrderBy";
                // The sort request is sent with Ajax rather than as a full postback.
                documentTypeOrderByTrigger.UseAjax = true;
                // 17 arguments: "columnId", which names the clicked column, plus the page state
                // and every search criterion. The expressions run once, when this array is built,
                // and carry the criteria through to the sort action. A "sort" argument is appended
                // later, giving 18 in all.
                MVCViewArgument[] documentTypeOrderByArguments = new MVCViewArgument[] {new MVCViewArgument() {Name = "columnId", Value = new MVCViewLiteralArgumentValue() {Value = "DocumentTypeCol"}}, new MVCViewArgument() {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument() {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() {Value = Model.PageNumber}}, new MVCViewArgument() {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument() {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument() {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() {Value = Model.CurrentPagingStyle}}, new MVCViewArgument() {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() {Value = Model.DisplayAdvancedParams}}, new MVCViewArgument() {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument() {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchExecuted}}, new MVCViewArgument() {Name = "UserDisplayName", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.UserDisplayName}}, new MVCViewArgument() {Name = "DocumentType", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentType}}, new MVCViewArgument() {Name = "DocumentReference", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentReference}}, new MVCViewArgument() {Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentUniqueIdentifier}}, new MVCViewArgument() {Name = "LogDateFrom", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.LogDateFrom}}, new MVCViewArgument() {Name = "LogDateTo", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.LogDateTo}}, new MVCViewArgument() {Name = "ActionType", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.ActionType}}, new MVCViewArgument() {Name = "ActionDescription", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.ActionDescription}}};
                // The array is wrapped in a collection, and a further argument is added through
                // this property further down.
                documentTypeOrderByTrigger.Arguments = new MVCViewArgumentCollection(documentTypeOrderByArguments);
                // The trigger fires when the sort button is clicked.
                documentTypeHeader.OrderByButton.OnClick.Add(documentTypeOrderByTrigger);
                // 10% matches the document type row column width in the row creator.
                documentTypeHeader.Width = new Unit("10%");
                // Headers are added in display order, and the row creator adds its columns in the
                // same order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(documentTypeHeader);
                // Document reference header. It follows the same pattern as the document type
                // header; only the names, the columnId and the width differ.
                var documentReferenceHeader = new MVCViewGridHeaderColumn("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentReferenceCol");
                documentReferenceHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentReferenceCol";
                documentReferenceHeader.Text = new StringValueWrapper("Document Reference");
                documentReferenceHeader.DisplayOrderBy = true;
                documentReferenceHeader.OrderByButton = new MVCViewButton();
                documentReferenceHeader.OrderByButton.Controller = this;
                documentReferenceHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                var documentReferenceOrderByTrigger = new MVCViewElementCallActionTrigger();
                documentReferenceOrderByTrigger.AreaName = AREA_NAME;
                documentReferenceOrderByTrigger.ControllerName = "EldeDexManagement";
                documentReferenceOrderByTrigger.ActionName = "ResultListOrderBy";
                documentReferenceOrderByTrigger.UseAjax = true;
                // Identical to the document type argument list except that "columnId" is
                // "DocumentReferenceCol".
                MVCViewArgument[] documentReferenceOrderByArguments = new MVCViewArgument[] {new MVCViewArgument() {Name = "columnId", Value = new MVCViewLiteralArgumentValue() {Value = "DocumentReferenceCol"}}, new MVCViewArgument() {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument() {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() {Value = Model.PageNumber}}, new MVCViewArgument() {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument() {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument() {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() {Value = Model.CurrentPagingStyle}}, new MVCViewArgument() {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() {Value = Model.DisplayAdvancedParams}}, new MVCViewArgument() {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument() {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchExecuted}}, new MVCViewArgument() {Name = "UserDisplayName", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.UserDisplayName}}, new MVCViewArgument() {Name = "DocumentType", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentType}}, new MVCViewArgument() {Name = "DocumentReference", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentReference}}, new MVCViewArgument() {Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentUniqueIdentifier}}, new MVCViewArgument() {Name = "LogDateFrom", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.LogDateFrom}}, new MVCViewArgument() {Name = "LogDateTo", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.LogDateTo}}, new MVCViewArgument() {Name = "ActionType", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.ActionType}}, new MVCViewArgument() {Name = "ActionDescription", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.ActionDescription}}};
                documentReferenceOrderByTrigger.Arguments = new MVCViewArgumentCollection(documentReferenceOrderByArguments);
                documentReferenceHeader.OrderByButton.OnClick.Add(documentReferenceOrderByTrigger);
                // 20% matches the document reference row column width.
                documentReferenceHeader.Width = new Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(documentReferenceHeader);
                // The label reads "Document ID" while the column and criteria names use
                // DocumentUniqueIdentifier.
                var documentUniqueIdentifierHeader = new MVCViewGridHeaderColumn("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentUniqueIdentifierCol");
                documentUniqueIdentifierHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentUniqueIdentifierCol";
                documentUniqueIdentifierHeader.Text = new StringValueWrapper("Document ID");
                documentUniqueIdentifierHeader.DisplayOrderBy = true;
                documentUniqueIdentifierHeader.OrderByButton = new MVCViewButton();
                documentUniqueIdentifierHeader.OrderByButton.Controller = this;
                documentUniqueIdentifierHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                var documentUniqueIdentifierOrderByTrigger = new MVCViewElementCallActionTrigger();
                documentUniqueIdentifierOrderByTrigger.AreaName = AREA_NAME;
                documentUniqueIdentifierOrderByTrigger.ControllerName = "EldeDexManagement";
                documentUniqueIdentifierOrderByTrigger.ActionName = "ResultListOrderBy";
                documentUniqueIdentifierOrderByTrigger.UseAjax = true;
                // Same argument list as the other sort triggers, with "columnId" set to
                // "DocumentUniqueIdentifierCol".
                MVCViewArgument[] documentUniqueIdentifierOrderByArguments = new MVCViewArgument[] {new MVCViewArgument() {Name = "columnId", Value = new MVCViewLiteralArgumentValue() {Value = "DocumentUniqueIdentifierCol"}}, new MVCViewArgument() {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument() {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() {Value = Model.PageNumber}}, new MVCViewArgument() {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument() {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument() {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() {Value = Model.CurrentPagingStyle}}, new MVCViewArgument() {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() {Value = Model.DisplayAdvancedParams}}, new MVCViewArgument() {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument() {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchExecuted}}, new MVCViewArgument() {Name = "UserDisplayName", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.UserDisplayName}}, new MVCViewArgument() {Name = "DocumentType", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentType}}, new MVCViewArgument() {Name = "DocumentReference", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentReference}}, new MVCViewArgument() {Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentUniqueIdentifier}}, new MVCViewArgument() {Name = "LogDateFrom", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.LogDateFrom}}, new MVCViewArgument() {Name = "LogDateTo", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.LogDateTo}}, new MVCViewArgument() {Name = "ActionType", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.ActionType}}, new MVCViewArgument() {Name = "ActionDescription", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.ActionDescription}}};
                documentUniqueIdentifierOrderByTrigger.Arguments = new MVCViewArgumentCollection(documentUniqueIdentifierOrderByArguments);
                documentUniqueIdentifierHeader.OrderByButton.OnClick.Add(documentUniqueIdentifierOrderByTrigger);
                // 10% matches the document identifier row column width.
                documentUniqueIdentifierHeader.Width = new Unit("10%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(documentUniqueIdentifierHeader);
                // Date column. Its sort key prefix further down is "LogDate", matching the
                // LogDateASC and LogDateDESC order values.
                var logDateHeader = new MVCViewGridHeaderColumn("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLogDateCol");
                logDateHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLogDateCol";
                logDateHeader.Text = new StringValueWrapper("Date");
                logDateHeader.DisplayOrderBy = true;
                logDateHeader.OrderByButton = new MVCViewButton();
                logDateHeader.OrderByButton.Controller = this;
                logDateHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                var logDateOrderByTrigger = new MVCViewElementCallActionTrigger();
                logDateOrderByTrigger.AreaName = AREA_NAME;
                logDateOrderByTrigger.ControllerName = "EldeDexManagement";
                logDateOrderByTrigger.ActionName = "ResultListOrderBy";
                logDateOrderByTrigger.UseAjax = true;
                // Same argument list again, with "columnId" "LogDateCol". The date range criteria
                // LogDateFrom and LogDateTo travel with it, so a sort keeps the date filter.
                MVCViewArgument[] logDateOrderByArguments = new MVCViewArgument[] {new MVCViewArgument() {Name = "columnId", Value = new MVCViewLiteralArgumentValue() {Value = "LogDateCol"}}, new MVCViewArgument() {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument() {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() {Value = Model.PageNumber}}, new MVCViewArgument() {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument() {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument() {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() {Value = Model.CurrentPagingStyle}}, new MVCViewArgument() {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() {Value = Model.DisplayAdvancedParams}}, new MVCViewArgument() {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument() {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchExecuted}}, new MVCViewArgument() {Name = "UserDisplayName", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.UserDisplayName}}, new MVCViewArgument() {Name = "DocumentType", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentType}}, new MVCViewArgument() {Name = "DocumentReference", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentReference}}, new MVCViewArgument() {Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentUniqueIdentifier}}, new MVCViewArgument() {Name = "LogDateFrom", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.LogDateFrom}}, new MVCViewArgument() {Name = "LogDateTo", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.LogDateTo}}, new MVCViewArgument() {Name = "ActionType", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.ActionType}}, new MVCViewArgument() {Name = "ActionDescription", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.ActionDescription}}};
                logDateOrderByTrigger.Arguments = new MVCViewArgumentCollection(logDateOrderByArguments);
                logDateHeader.OrderByButton.OnClick.Add(logDateOrderByTrigger);
                // 15% matches the date row column width.
                logDateHeader.Width = new Unit("15%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(logDateHeader);
                // Last and widest header, at 30%.
                var actionTypeHeader = new MVCViewGridHeaderColumn("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActionTypeCol");
                actionTypeHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActionTypeCol";
                actionTypeHeader.Text = new StringValueWrapper("Action Type");
                actionTypeHeader.DisplayOrderBy = true;
                actionTypeHeader.OrderByButton = new MVCViewButton();
                actionTypeHeader.OrderByButton.Controller = this;
                actionTypeHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                var actionTypeOrderByTrigger = new MVCViewElementCallActionTrigger();
                actionTypeOrderByTrigger.AreaName = AREA_NAME;
                actionTypeOrderByTrigger.ControllerName = "EldeDexManagement";
                actionTypeOrderByTrigger.ActionName = "ResultListOrderBy";
                actionTypeOrderByTrigger.UseAjax = true;
                // Same argument list, with "columnId" "ActionTypeCol". ActionDescription is sent
                // as a criterion even though the grid has no column for it.
                MVCViewArgument[] actionTypeOrderByArguments = new MVCViewArgument[] {new MVCViewArgument() {Name = "columnId", Value = new MVCViewLiteralArgumentValue() {Value = "ActionTypeCol"}}, new MVCViewArgument() {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument() {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() {Value = Model.PageNumber}}, new MVCViewArgument() {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument() {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument() {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() {Value = Model.CurrentPagingStyle}}, new MVCViewArgument() {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() {Value = Model.DisplayAdvancedParams}}, new MVCViewArgument() {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument() {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchExecuted}}, new MVCViewArgument() {Name = "UserDisplayName", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.UserDisplayName}}, new MVCViewArgument() {Name = "DocumentType", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentType}}, new MVCViewArgument() {Name = "DocumentReference", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentReference}}, new MVCViewArgument() {Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.DocumentUniqueIdentifier}}, new MVCViewArgument() {Name = "LogDateFrom", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.LogDateFrom}}, new MVCViewArgument() {Name = "LogDateTo", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.LogDateTo}}, new MVCViewArgument() {Name = "ActionType", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.ActionType}}, new MVCViewArgument() {Name = "ActionDescription", Value = new MVCViewLiteralArgumentValue() {Value = Model.SearchCriteria.Value.ActionDescription}}};
                actionTypeOrderByTrigger.Arguments = new MVCViewArgumentCollection(actionTypeOrderByArguments);
                actionTypeHeader.OrderByButton.OnClick.Add(actionTypeOrderByTrigger);
                // 30% matches the action type row column width.
                actionTypeHeader.Width = new Unit("30%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(actionTypeHeader);
                // This block and the four that follow each add a "sort" argument to one trigger
                // and set that button's CSS class. They run after the headers are added and still
                // reach the triggers through their Arguments collections.
                var documentTypeSortArguments = documentTypeOrderByTrigger.Arguments;
                // The sort value is the column prefix followed by whatever SwapSortOrder returns
                // for the current order. For example, if it returns "DESC", this gives
                // "DocumentTypeDESC". The same swapped suffix is used for every column, whichever
                // column the current order belongs to.
                documentTypeSortArguments.Add(new MVCViewArgument() {Name = "sort", Value = new MVCViewLiteralArgumentValue() {Value = "DocumentType" + SwapSortOrder<EldeDexLoggingSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)}});

                // The CSS class shows the reverse of this column's active direction. If the list
                // is sorted descending by document type, the button is styled ascending; if
                // ascending, descending; if sorted by any other column, neutral.
                if (Model.SearchCriteria.Value.OrderParam.Value == EldeDexLoggingSearchOrderParamDataContract.DocumentTypeDESC)
                {
                    // Current order is DocumentTypeDESC, so the button shows the ascending style.
                    documentTypeHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == EldeDexLoggingSearchOrderParamDataContract.DocumentTypeASC)
                {
                    // Current order is DocumentTypeASC, so the button shows the descending style.
                    documentTypeHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // Another column drives the order, so this button gets the neutral class.
                    documentTypeHeader.OrderByButton.CssClass = "OrderByButton";
                }

                // Adds the "sort" argument for the document reference trigger. Only the column
                // prefix differs from the block above.
                var documentReferenceSortArguments = documentReferenceOrderByTrigger.Arguments;
                // For example, if SwapSortOrder returns "ASC", this gives "DocumentReferenceASC".
                documentReferenceSortArguments.Add(new MVCViewArgument() {Name = "sort", Value = new MVCViewLiteralArgumentValue() {Value = "DocumentReference" + SwapSortOrder<EldeDexLoggingSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)}});

                // Reversed styling again. Because OrderParam holds one value, at most one of the
                // five buttons gets a directional class and the rest stay "OrderByButton".
                if (Model.SearchCriteria.Value.OrderParam.Value == EldeDexLoggingSearchOrderParamDataContract.DocumentReferenceDESC)
                {
                    documentReferenceHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == EldeDexLoggingSearchOrderParamDataContract.DocumentReferenceASC)
                {
                    documentReferenceHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    documentReferenceHeader.OrderByButton.CssClass = "OrderByButton";
                }

                // Adds the "sort" argument for the document identifier trigger, using the
                // "DocumentUniqueIdentifier" prefix.
                var documentUniqueIdentifierSortArguments = documentUniqueIdentifierOrderByTrigger.Arguments;
                documentUniqueIdentifierSortArguments.Add(new MVCViewArgument() {Name = "sort", Value = new MVCViewLiteralArgumentValue() {Value = "DocumentUniqueIdentifier" + SwapSortOrder<EldeDexLoggingSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)}});

                // DocumentUniqueIdentifierDESC gives the ascending style and
                // DocumentUniqueIdentifierASC the descending one; any other order leaves this
                // button neutral.
                if (Model.SearchCriteria.Value.OrderParam.Value == EldeDexLoggingSearchOrderParamDataContract.DocumentUniqueIdentifierDESC)
                {
                    documentUniqueIdentifierHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == EldeDexLoggingSearchOrderParamDataContract.DocumentUniqueIdentifierASC)
                {
                    documentUniqueIdentifierHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    documentUniqueIdentifierHeader.OrderByButton.CssClass = "OrderByButton";
                }

                // Adds the "sort" argument for the date trigger. The prefix is "LogDate", not the
                // "Date" header label.
                var logDateSortArguments = logDateOrderByTrigger.Arguments;
                logDateSortArguments.Add(new MVCViewArgument() {Name = "sort", Value = new MVCViewLiteralArgumentValue() {Value = "LogDate" + SwapSortOrder<EldeDexLoggingSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)}});

                // Worked case: with OrderParam = LogDateASC, this button gets "OrderByButtonDESC"
                // and the other four buttons get "OrderByButton".
                if (Model.SearchCriteria.Value.OrderParam.Value == EldeDexLoggingSearchOrderParamDataContract.LogDateDESC)
                {
                    logDateHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == EldeDexLoggingSearchOrderParamDataContract.LogDateASC)
                {
                    logDateHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    logDateHeader.OrderByButton.CssClass = "OrderByButton";
                }

                // Adds the "sort" argument for the last sortable column, action type.
                var actionTypeSortArguments = actionTypeOrderByTrigger.Arguments;
                actionTypeSortArguments.Add(new MVCViewArgument() {Name = "sort", Value = new MVCViewLiteralArgumentValue() {Value = "ActionType" + SwapSortOrder<EldeDexLoggingSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)}});

                // ActionTypeDESC gives the ascending style and ActionTypeASC the descending one;
                // otherwise the button is neutral.
                if (Model.SearchCriteria.Value.OrderParam.Value == EldeDexLoggingSearchOrderParamDataContract.ActionTypeDESC)
                {
                    actionTypeHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == EldeDexLoggingSearchOrderParamDataContract.ActionTypeASC)
                {
                    actionTypeHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    actionTypeHeader.OrderByButton.CssClass = "OrderByButton";
                }

                // Row factory. The grid calls it with a row index and one result item and gets
                // back a fully built row. Nothing here runs until rows are requested, so the
                // element initializers below see the model as it is at that moment, not as it was
                // during setup.
                MVCViewGridRowCreator<EldeDexLoggingSearchQueryResultSetModelValueNode> resultListRowCreator = new MVCViewGridRowCreator<EldeDexLoggingSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                {
                    // The row is tied to this grid and carries its index. The same index is passed
                    // to every column element initializer, so elements in one row can be told
                    // apart.
                    var row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) {Controller = this};
                    // The row shares the grid's visibility wrapper rather than a copy, so rows are
                    // hidden whenever custom search mode hides the grid.
                    row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    var userDisplayNameColumn = new MVCViewGridColumn(row);
                    // Row column Ids insert "td" right after "grdResultList", so they never
                    // collide with the header Ids they refer to.
                    userDisplayNameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUserDisplayNameCol";
                    // HeaderId must equal the header's Id set above; this is what ties each cell
                    // to its header column.
                    userDisplayNameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUserDisplayNameCol";
                    // The width repeats the header's 15%, so cells line up with their headers.
                    userDisplayNameColumn.Width = new Unit("15%");
                    row.Columns.Add(userDisplayNameColumn);
                    // Each column gets its element from a separate initializer that receives the
                    // column, the current item and the row index. The returned element is then
                    // added to the column.
                    var userDisplayNameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUserDisplayNameColMatchingResultUserDisplayNameElement(userDisplayNameColumn, item, rowIdxResultList);
                    userDisplayNameColumn.Elements.Add(userDisplayNameElement);
                    // Document type cell, built the same way as the one before it, with width 10%
                    // to match the header.
                    var documentTypeColumn = new MVCViewGridColumn(row);
                    documentTypeColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDocumentTypeCol";
                    documentTypeColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentTypeCol";
                    documentTypeColumn.Width = new Unit("10%");
                    row.Columns.Add(documentTypeColumn);
                    var documentTypeElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentTypeColMatchingResultDocumentTypeElement(documentTypeColumn, item, rowIdxResultList);
                    documentTypeColumn.Elements.Add(documentTypeElement);
                    // Document reference cell, width 20%.
                    var documentReferenceColumn = new MVCViewGridColumn(row);
                    documentReferenceColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDocumentReferenceCol";
                    documentReferenceColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentReferenceCol";
                    documentReferenceColumn.Width = new Unit("20%");
                    row.Columns.Add(documentReferenceColumn);
                    var documentReferenceElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentReferenceColMatchingResultDocumentReferenceElement(documentReferenceColumn, item, rowIdxResultList);
                    documentReferenceColumn.Elements.Add(documentReferenceElement);
                    // Document identifier cell, width 10%.
                    var documentUniqueIdentifierColumn = new MVCViewGridColumn(row);
                    documentUniqueIdentifierColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDocumentUniqueIdentifierCol";
                    documentUniqueIdentifierColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentUniqueIdentifierCol";
                    documentUniqueIdentifierColumn.Width = new Unit("10%");
                    row.Columns.Add(documentUniqueIdentifierColumn);
                    var documentUniqueIdentifierElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentUniqueIdentifierColMatchingResultDocumentUniqueIdentifierElement(documentUniqueIdentifierColumn, item, rowIdxResultList);
                    documentUniqueIdentifierColumn.Elements.Add(documentUniqueIdentifierElement);
                    // Date cell, width 15%, filled by the LogDate element initializer.
                    var logDateColumn = new MVCViewGridColumn(row);
                    logDateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLogDateCol";
                    logDateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLogDateCol";
                    logDateColumn.Width = new Unit("15%");
                    row.Columns.Add(logDateColumn);
                    var logDateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLogDateColMatchingResultLogDateElement(logDateColumn, item, rowIdxResultList);
                    logDateColumn.Elements.Add(logDateElement);
                    // Action type cell, width 30%. Column order here must match the header order
                    // above, or cells appear under the wrong headers.
                    var actionTypeColumn = new MVCViewGridColumn(row);
                    actionTypeColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActionTypeCol";
                    actionTypeColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActionTypeCol";
                    actionTypeColumn.Width = new Unit("30%");
                    row.Columns.Add(actionTypeColumn);
                    var actionTypeElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActionTypeColMatchingResultActionTypeElement(actionTypeColumn, item, rowIdxResultList);
                    actionTypeColumn.Elements.Add(actionTypeElement);
                    // The finished row holds six columns, each with one element.
                    return row;
                });

                // The collection row creator pairs the result node with the row factory, so one
                // row is produced per item in Model.MatchingResult. This is set whether or not a
                // result set exists; when there are no items, no rows are built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EldeDexLoggingSearchQueryResultSetModelValueNode, EldeDexLoggingSearchQueryResultSetModel>(Model.MatchingResult, resultListRowCreator);
                // A node identifier is set only when the result node object exists and is enabled.
                // Otherwise NodeId is left as it was.
                if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier is built from the result node itself.
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The name equals the grid's Id, which ties the model node to this grid
                    // element.
                    nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // NodeId is stored on the model node, not on the grid, so it remains with
                    // Model.MatchingResult.
                    Model.MatchingResult.NodeId = nodeIdentifier;
                }
            }
        }
    }
}
