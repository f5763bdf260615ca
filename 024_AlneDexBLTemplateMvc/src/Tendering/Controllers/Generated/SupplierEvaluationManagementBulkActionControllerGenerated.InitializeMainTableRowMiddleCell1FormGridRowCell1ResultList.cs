/*
 * Builds the multi-select result grid of the supplier-evaluation bulk-action page, binds it to
 * Model.MatchingResult, and does so only once per controller instance because the finished grid is
 * kept in its backing field. When a result set exists, it attaches a numbered and a gradual
 * paginator that both post back to ResultListGoToPage, makes the gradual one active, and wires a
 * link for switching between them. It then adds eight header columns. Five of them get an order-by
 * button whose Ajax call to ResultListOrderBy carries the whole current search state plus a sort
 * key. Rows come from a row creator over the result collection, and an enabled result node is
 * tagged with the grid's id.
 */
using System;
using System.Web.UI;
using ControlHtmlEncode = System.Web.HttpUtility;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.QueryParameters;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Common;
using AlneDex.DataSheetManager;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Organization;
using AlneDex.Services.Marketplace.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.Messages;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : 
        BusinessLineManagementControllerBase<SupplierEvaluationManagementBulkActionModel>
    {






        /// <summary>
        /// Builds the grid lazily into its backing field and returns nothing, so callers read the
        /// field afterwards. Model.MatchingResult and Model.SearchCriteria.Value are dereferenced
        /// directly while the grid is built, so both must be non-null before the first call. The
        /// method is virtual, so a derived controller can replace the whole construction. Any
        /// override that keeps the field-based caching must also keep the null guard.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // This guard makes repeated calls do nothing. A second call keeps the first grid
            // unchanged, including every argument value read from the model during the first
            // build. A model that changes later is therefore not reflected in the order-by
            // arguments unless the field is reset to null first.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // A single wrapper instance is shared by HelpText and Title below, so both start
                // out as the same empty value object.
                StringValueWrapper emptyString = new StringValueWrapper("");
                // The constructor receives the dotted, page-qualified name, while Id on the next
                // lines holds only the element path. The same path string is passed to GetId for
                // the selection arguments further down, so the two must stay in step.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The grid points back at this controller, as every order-by button created below
                // also does.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// ValueNode is a lambda, so the grid reads Model.MatchingResult each time it
				// invokes it rather than once here. The row creator near the end of the method, by
				// contrast, receives the node object as it is at build time.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => { return Model.MatchingResult;};
                // The parent is read from its field at this moment. The enclosing cell should
                // therefore be initialized before this method runs, or the grid is left with
                // whatever that field holds, possibly null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // HelpText and Title both receive the shared empty wrapper, so the grid renders no
                // caption or help of its own.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = emptyString;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = emptyString;
                // The table uses the fixed CSS class "FenlalioGrid".
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Selection is switched on for the rows.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = true;
                // Multiple rows may be selected at once. Every selection argument attached to the
                // order-by triggers below also says MultiSelection = true, which keeps the grid
                // and its triggers in agreement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsMultiSelection = true;
				
                // Paging is set up only when the result node holds a value. With no result set,
                // the grid gets no paginators, no active paginator and no change-paging-style
                // button, and only the columns and the row creator are configured. Both paginators
                // are built from the same ChildNodesCount and HasMoreChildNodes values, so they
                // describe the same result set.
                if (Model.MatchingResult.Value != null)
                {
                    
                    
                    //Numbered paginator!
                    MVCViewNumberedPaginatorGrid numberedPag = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own postback trigger instance, although both carry
                    // the same area, controller and action.
                    numberedPag.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPag.PostBackTrigger.AreaName = AREA_NAME;
                    // Page navigation from either paginator lands on the ResultListGoToPage action
                    // of the SupplierEvaluationManagementBulkAction controller.
                    numberedPag.PostBackTrigger.ActionName = "ResultListGoToPage";
                    numberedPag.PostBackTrigger.ControllerName = "SupplierEvaluationManagementBulkAction";
                    // GetAllMvcViewArguments is called separately for each paginator instead of
                    // one result being shared between them.
                    numberedPag.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // The numbered paginator is added first, but being first in the list does not
                    // make it active. ActivePaginator is assigned explicitly further down.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPag);
                    
                    //Gradual paginator! 
                    MVCViewGradualBindPaginatorGrid gradPag = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // The gradual paginator's trigger repeats the numbered one's setup field by
                    // field, so a change to the action or arguments has to be made in both places.
                    gradPag.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradPag.PostBackTrigger.AreaName = AREA_NAME;
                    gradPag.PostBackTrigger.ActionName = "ResultListGoToPage";
                    gradPag.PostBackTrigger.ControllerName = "SupplierEvaluationManagementBulkAction";
                    gradPag.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // After this line, Paginators holds two entries in the order numbered, then
                    // gradual.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradPag);
                    
                    
                    // The gradual paginator becomes the default active style even though it was
                    // added second.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradPag;
                    
                    // This call has to come before the next line, because it fills the link field
                    // that the next line assigns. Swapping the two lines would hand the grid the
                    // field's earlier value, likely null.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The grid receives the link that lets the user switch between the two
                    // paginators added above.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
				// The first header column is the selection column. It has an empty header text,
				// offers no ordering, takes 5% of the width and is not given an order-by button.
				MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
				checkHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
				checkHeaderColumn.Text = new StringValueWrapper(String.Empty);
				checkHeaderColumn.DisplayOrderBy = false;
				checkHeaderColumn.Width = new Unit("5%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(checkHeaderColumn);
                // Column names carry the SupplierEvaluationManagement page prefix, not the
                // SupplierEvaluationManagementBulkAction prefix used for the grid itself.
                MVCViewGridHeaderColumn col_UniqueIdentifier = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol");
                col_UniqueIdentifier.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
                // Header texts are literal English strings wrapped directly, not looked up through
                // the imported resources namespace.
                col_UniqueIdentifier.Text = new StringValueWrapper("Supplier Evaluation Unique Identifier");
                // Enabling ordering here requires the button and trigger set up on the following
                // lines. The sort block later indexes OnClick[0] on this button.
                col_UniqueIdentifier.DisplayOrderBy = true;
                col_UniqueIdentifier.OrderByButton = new MVCViewButton();
                col_UniqueIdentifier.OrderByButton.Controller = this;
                // The button's text is the HTML entity for a non-breaking space, so it shows no
                // readable label. The ascending or descending direction is conveyed by the CSS
                // class assigned in the sort block below.
                col_UniqueIdentifier.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Clicking the header calls ResultListOrderBy through Ajax rather than a full
                // postback.
                MVCViewElementCallActionTrigger orderByCol_UniqueIdentifier = new MVCViewElementCallActionTrigger();
                orderByCol_UniqueIdentifier.AreaName = AREA_NAME;
                orderByCol_UniqueIdentifier.ControllerName = "SupplierEvaluationManagementBulkAction";
                orderByCol_UniqueIdentifier.ActionName = "ResultListOrderBy";
                orderByCol_UniqueIdentifier.UseAjax = true;
                // The trigger carries 19 arguments. The first is columnId, which names this
                // column. Then comes the free-text search, the page number, the start and end
                // indexes, the paging style, the advanced-parameters flag, the current order, the
                // search-executed flag, and each criteria field including both creation dates.
                // After that comes the perspective, and finally a selection value that reads the
                // grid's selected rows by the id from GetId. Literal values are taken from the
                // model now. A twentieth argument, sort, is appended in the sort block.
                orderByCol_UniqueIdentifier.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument(){ Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "UniqueIdentifierCol"}}, new MVCViewArgument(){ Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument(){ Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber}}, new MVCViewArgument(){ Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument(){ Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument(){ Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle}}, new MVCViewArgument(){ Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams}}, new MVCViewArgument(){ Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument(){ Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted}}, new MVCViewArgument(){ Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.UniqueIdentifier}}, new MVCViewArgument(){ Name = "Reference", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Reference}}, new MVCViewArgument(){ Name = "EvaluationLocation", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EvaluationLocation}}, new MVCViewArgument(){ Name = "RequestName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.RequestName}}, new MVCViewArgument(){ Name = "SupplierCompany", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.SupplierCompany}}, new MVCViewArgument(){ Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.DocumentUniqueIdentifier}}, new MVCViewArgument(){ Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument(){ Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument(){ Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPerspective}}, new MVCViewArgument(){ Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}});
                // This is the only trigger added to the new button. The sort block relies on it
                // being at OnClick index 0 when it appends the sort argument.
                col_UniqueIdentifier.OrderByButton.OnClick.Add(orderByCol_UniqueIdentifier);
                // Each of the six data columns takes 20% of the width.
                col_UniqueIdentifier.Width = new Unit("20%");
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(col_UniqueIdentifier);
                MVCViewGridHeaderColumn col_Reference = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol");
                col_Reference.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
                col_Reference.Text = new StringValueWrapper("Reference");
                col_Reference.DisplayOrderBy = true;
                col_Reference.OrderByButton = new MVCViewButton();
                col_Reference.OrderByButton.Controller = this;
                col_Reference.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger orderByCol_Reference = new MVCViewElementCallActionTrigger();
                orderByCol_Reference.AreaName = AREA_NAME;
                orderByCol_Reference.ControllerName = "SupplierEvaluationManagementBulkAction";
                orderByCol_Reference.ActionName = "ResultListOrderBy";
                orderByCol_Reference.UseAjax = true;
                // This uses the same 19 arguments as the unique-identifier column and differs only
                // in columnId, which is "ReferenceCol". Any new search field must be added to
                // every one of these lists.
                orderByCol_Reference.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument(){ Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "ReferenceCol"}}, new MVCViewArgument(){ Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument(){ Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber}}, new MVCViewArgument(){ Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument(){ Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument(){ Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle}}, new MVCViewArgument(){ Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams}}, new MVCViewArgument(){ Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument(){ Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted}}, new MVCViewArgument(){ Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.UniqueIdentifier}}, new MVCViewArgument(){ Name = "Reference", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Reference}}, new MVCViewArgument(){ Name = "EvaluationLocation", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EvaluationLocation}}, new MVCViewArgument(){ Name = "RequestName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.RequestName}}, new MVCViewArgument(){ Name = "SupplierCompany", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.SupplierCompany}}, new MVCViewArgument(){ Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.DocumentUniqueIdentifier}}, new MVCViewArgument(){ Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument(){ Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument(){ Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPerspective}}, new MVCViewArgument(){ Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}});
                col_Reference.OrderByButton.OnClick.Add(orderByCol_Reference);
                col_Reference.Width = new Unit("20%");
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(col_Reference);
                // Of the header texts, only this column's, "Company Evaluated", differs from its
                // variable name.
                MVCViewGridHeaderColumn col_SupplierCompany = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdSupplierCompanyCol");
                col_SupplierCompany.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSupplierCompanyCol";
                col_SupplierCompany.Text = new StringValueWrapper("Company Evaluated");
                col_SupplierCompany.DisplayOrderBy = true;
                col_SupplierCompany.OrderByButton = new MVCViewButton();
                col_SupplierCompany.OrderByButton.Controller = this;
                col_SupplierCompany.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger orderByCol_SupplierCompany = new MVCViewElementCallActionTrigger();
                orderByCol_SupplierCompany.AreaName = AREA_NAME;
                orderByCol_SupplierCompany.ControllerName = "SupplierEvaluationManagementBulkAction";
                orderByCol_SupplierCompany.ActionName = "ResultListOrderBy";
                orderByCol_SupplierCompany.UseAjax = true;
                // This has the same argument list as the others, with columnId
                // "SupplierCompanyCol".
                orderByCol_SupplierCompany.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument(){ Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "SupplierCompanyCol"}}, new MVCViewArgument(){ Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument(){ Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber}}, new MVCViewArgument(){ Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument(){ Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument(){ Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle}}, new MVCViewArgument(){ Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams}}, new MVCViewArgument(){ Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument(){ Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted}}, new MVCViewArgument(){ Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.UniqueIdentifier}}, new MVCViewArgument(){ Name = "Reference", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Reference}}, new MVCViewArgument(){ Name = "EvaluationLocation", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EvaluationLocation}}, new MVCViewArgument(){ Name = "RequestName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.RequestName}}, new MVCViewArgument(){ Name = "SupplierCompany", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.SupplierCompany}}, new MVCViewArgument(){ Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.DocumentUniqueIdentifier}}, new MVCViewArgument(){ Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument(){ Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument(){ Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPerspective}}, new MVCViewArgument(){ Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}});
                col_SupplierCompany.OrderByButton.OnClick.Add(orderByCol_SupplierCompany);
                col_SupplierCompany.Width = new Unit("20%");
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(col_SupplierCompany);
                // The request-title column is not sortable and never gets an OrderByButton. This
                // is why the sort block below has no section for it, and adding one would need a
                // button created here first.
                MVCViewGridHeaderColumn col_Name = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol");
                col_Name.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestNameCol";
                col_Name.Text = new StringValueWrapper("Request Title");
                col_Name.DisplayOrderBy = false;
                col_Name.Width = new Unit("20%");
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(col_Name);
                // This builds the document-identifier column with the same button-and-trigger
                // pattern as the other sortable columns.
                MVCViewGridHeaderColumn col_DocumentUniqueIdentifier = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentUniqueIdentifierCol");
                col_DocumentUniqueIdentifier.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentUniqueIdentifierCol";
                col_DocumentUniqueIdentifier.Text = new StringValueWrapper("Document Identifier");
                col_DocumentUniqueIdentifier.DisplayOrderBy = true;
                col_DocumentUniqueIdentifier.OrderByButton = new MVCViewButton();
                col_DocumentUniqueIdentifier.OrderByButton.Controller = this;
                col_DocumentUniqueIdentifier.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger orderByCol_DocumentUniqueIdentifier = new MVCViewElementCallActionTrigger();
                orderByCol_DocumentUniqueIdentifier.AreaName = AREA_NAME;
                orderByCol_DocumentUniqueIdentifier.ControllerName = "SupplierEvaluationManagementBulkAction";
                orderByCol_DocumentUniqueIdentifier.ActionName = "ResultListOrderBy";
                orderByCol_DocumentUniqueIdentifier.UseAjax = true;
                // This has the same argument list, with columnId "DocumentUniqueIdentifierCol".
                orderByCol_DocumentUniqueIdentifier.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument(){ Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "DocumentUniqueIdentifierCol"}}, new MVCViewArgument(){ Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument(){ Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber}}, new MVCViewArgument(){ Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument(){ Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument(){ Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle}}, new MVCViewArgument(){ Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams}}, new MVCViewArgument(){ Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument(){ Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted}}, new MVCViewArgument(){ Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.UniqueIdentifier}}, new MVCViewArgument(){ Name = "Reference", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Reference}}, new MVCViewArgument(){ Name = "EvaluationLocation", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EvaluationLocation}}, new MVCViewArgument(){ Name = "RequestName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.RequestName}}, new MVCViewArgument(){ Name = "SupplierCompany", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.SupplierCompany}}, new MVCViewArgument(){ Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.DocumentUniqueIdentifier}}, new MVCViewArgument(){ Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument(){ Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument(){ Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPerspective}}, new MVCViewArgument(){ Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}});
                col_DocumentUniqueIdentifier.OrderByButton.OnClick.Add(orderByCol_DocumentUniqueIdentifier);
                col_DocumentUniqueIdentifier.Width = new Unit("20%");
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(col_DocumentUniqueIdentifier);
                // Although the variable and header text say evaluation location, this column's
                // name and Id end in EvaluationMomentCol.
                MVCViewGridHeaderColumn col_EvaluationLocation = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol");
                col_EvaluationLocation.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEvaluationMomentCol";
                col_EvaluationLocation.Text = new StringValueWrapper("Evaluation Location");
                col_EvaluationLocation.DisplayOrderBy = true;
                col_EvaluationLocation.OrderByButton = new MVCViewButton();
                col_EvaluationLocation.OrderByButton.Controller = this;
                col_EvaluationLocation.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger orderByCol_EvaluationLocation = new MVCViewElementCallActionTrigger();
                orderByCol_EvaluationLocation.AreaName = AREA_NAME;
                orderByCol_EvaluationLocation.ControllerName = "SupplierEvaluationManagementBulkAction";
                orderByCol_EvaluationLocation.ActionName = "ResultListOrderBy";
                orderByCol_EvaluationLocation.UseAjax = true;
                // columnId here is "EvaluationMomentCol", matching this column's element ids
                // rather than its variable name.
                orderByCol_EvaluationLocation.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument(){ Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "EvaluationMomentCol"}}, new MVCViewArgument(){ Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument(){ Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber}}, new MVCViewArgument(){ Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument(){ Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument(){ Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle}}, new MVCViewArgument(){ Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams}}, new MVCViewArgument(){ Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument(){ Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted}}, new MVCViewArgument(){ Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.UniqueIdentifier}}, new MVCViewArgument(){ Name = "Reference", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Reference}}, new MVCViewArgument(){ Name = "EvaluationLocation", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EvaluationLocation}}, new MVCViewArgument(){ Name = "RequestName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.RequestName}}, new MVCViewArgument(){ Name = "SupplierCompany", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.SupplierCompany}}, new MVCViewArgument(){ Name = "DocumentUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.DocumentUniqueIdentifier}}, new MVCViewArgument(){ Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateFrom}}, new MVCViewArgument(){ Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateTo}}, new MVCViewArgument(){ Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPerspective}}, new MVCViewArgument(){ Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}});
                col_EvaluationLocation.OrderByButton.OnClick.Add(orderByCol_EvaluationLocation);
                col_EvaluationLocation.Width = new Unit("20%");
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(col_EvaluationLocation);

                // The trailing column is created with a null name and an empty header text. It
                // cannot be ordered and takes 1% of the width.
                MVCViewGridHeaderColumn viewColsHeader = new MVCViewGridHeaderColumn(null);
                viewColsHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                viewColsHeader.Text = new StringValueWrapper("");
                viewColsHeader.DisplayOrderBy = false;
                viewColsHeader.Width = new Unit("1%");
                // This is the eighth and last header column, so the header order is selection,
                // five sortable and one plain data column, then this one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(viewColsHeader);


                // This appends the sort argument to the trigger added earlier. Its value is the
                // field name "UniqueIdentifier" followed by whatever SwapSortOrder returns for the
                // current OrderParam. OrderParam.Value is read again here instead of using the
                // literal captured in the argument list.
                col_UniqueIdentifier.OrderByButton.OnClick[0].Arguments.Add(new MVCViewArgument(){ Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "UniqueIdentifier" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
                // The CSS class follows the current order. It becomes "OrderByButtonASC" when the
                // order is UniqueIdentifier_Asc, "OrderByButtonDESC" when it is
                // UniqueIdentifier_Desc, and plain "OrderByButton" otherwise. OrderParam holds a
                // single value, so at most one column shows a direction.
                if (Model.SearchCriteria.Value.OrderParam.Value == SupplierEvaluationIndexedSearchOrderParamDataContract.UniqueIdentifier_Asc)
                {
                    col_UniqueIdentifier.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == SupplierEvaluationIndexedSearchOrderParamDataContract.UniqueIdentifier_Desc)
                {
                    col_UniqueIdentifier.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    col_UniqueIdentifier.OrderByButton.CssClass = "OrderByButton";
                }
                // The reference column's sort argument is "Reference" followed by the
                // SwapSortOrder suffix, and its class is chosen against Reference_Asc and
                // Reference_Desc.
                col_Reference.OrderByButton.OnClick[0].Arguments.Add(new MVCViewArgument(){ Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Reference" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
                if (Model.SearchCriteria.Value.OrderParam.Value == SupplierEvaluationIndexedSearchOrderParamDataContract.Reference_Asc)
                {
                    col_Reference.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == SupplierEvaluationIndexedSearchOrderParamDataContract.Reference_Desc)
                {
                    col_Reference.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    col_Reference.OrderByButton.CssClass = "OrderByButton";
                }
                // For the supplier-company column, the sort argument starts with "Name", while the
                // class is chosen against Company_Asc and Company_Desc.
                col_SupplierCompany.OrderByButton.OnClick[0].Arguments.Add(new MVCViewArgument(){ Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
                if (Model.SearchCriteria.Value.OrderParam.Value == SupplierEvaluationIndexedSearchOrderParamDataContract.Company_Asc)
                {
                    col_SupplierCompany.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == SupplierEvaluationIndexedSearchOrderParamDataContract.Company_Desc)
                {
                    col_SupplierCompany.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    col_SupplierCompany.OrderByButton.CssClass = "OrderByButton";
                }
                // The document-identifier column uses "DocumentUniqueIdentifier" as the sort
                // prefix, and its class is chosen against Documents_Asc and Documents_Desc.
                col_DocumentUniqueIdentifier.OrderByButton.OnClick[0].Arguments.Add(new MVCViewArgument(){ Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "DocumentUniqueIdentifier" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
                if (Model.SearchCriteria.Value.OrderParam.Value == SupplierEvaluationIndexedSearchOrderParamDataContract.Documents_Asc)
                {
                    col_DocumentUniqueIdentifier.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == SupplierEvaluationIndexedSearchOrderParamDataContract.Documents_Desc)
                {
                    col_DocumentUniqueIdentifier.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    col_DocumentUniqueIdentifier.OrderByButton.CssClass = "OrderByButton";
                }
                // The evaluation-location column uses "EvaluationLocation" as the sort prefix, and
                // its class is chosen against Moment_Asc and Moment_Desc.
                col_EvaluationLocation.OrderByButton.OnClick[0].Arguments.Add(new MVCViewArgument(){ Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "EvaluationLocation" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
                if (Model.SearchCriteria.Value.OrderParam.Value == SupplierEvaluationIndexedSearchOrderParamDataContract.Moment_Asc)
                {
                    col_EvaluationLocation.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == SupplierEvaluationIndexedSearchOrderParamDataContract.Moment_Desc)
                {
                    col_EvaluationLocation.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    col_EvaluationLocation.OrderByButton.CssClass = "OrderByButton";
                }


                // Each row is built by calling back into this controller's InitRow handler, typed
                // to the result set's value-node class.
                MVCViewGridRowCreator<SupplierEvaluationIndexedSearchQueryResultSetModelValueNode> resultListRowCreator = new MVCViewGridRowCreator<SupplierEvaluationIndexedSearchQueryResultSetModelValueNode>(this.tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowCreator_InitRow);
                // The collection row creator pairs the result node with the per-row creator. It
                // receives Model.MatchingResult as it is now, unlike ValueNode, which is re-read
                // through its lambda.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SupplierEvaluationIndexedSearchQueryResultSetModelValueNode, SupplierEvaluationIndexedSearchQueryResultSetModel>(Model.MatchingResult, resultListRowCreator);
                
                // Only an enabled result node gets an identifier, and a null node is skipped at
                // this point.
                if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled)
                {
                    // The identifier wraps the result node itself.
                    MVCViewElementNodeIdentifier ident = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The identifier's name equals the grid's Id, which ties the result node to
                    // this grid element.
                    ident.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier is stored on the model node, so it stays with
                    // Model.MatchingResult after this method returns.
                    Model.MatchingResult.NodeId = ident;
                }
            }
        }






    }
}
