/*
 * Builds the result-list grid of the bulk-action view once per controller instance and stores it
 * in a field of the partial class; the delete button's selection argument targets this same grid
 * id. The grid is bound lazily to Model.MatchingResult. It gets a numbered and a gradual-bind
 * paginator only when a result set exists, and five header columns: a checkbox column, three
 * sortable columns and a narrow trailing one. Each sortable column has an Ajax trigger to
 * ResultListOrderBy. Its arguments snapshot the search criteria, paging state and selection, and
 * end with a sort argument, while the button's CSS class also comes from the current OrderParam.
 * Rows come from CreateResultListRow through a rows creator over MatchingResult, and an enabled
 * result set is tagged with the grid id; the parent cell field and Model.SearchCriteria.Value must
 * be ready before the first call.
 */
#pragma warning disable 1591
#pragma warning disable 1570
#pragma warning disable 1570
#pragma warning disable 1573
#pragma warning disable 312

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Popup;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.DataContracts;
    using Fenlalio.CommonLibrary.Validations;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generators;



    public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionModel> {
        
        
        /// <summary>
        /// Builds the grid from the top down in a fixed order: grid properties, the field
        /// assignment, paginators, header columns, then the sort arguments and CSS classes, then
        /// the row creator and node id. Model.SearchCriteria.Value is cast to the indexed-search
        /// parameter model many times, and its OrderParam is read directly. Both must therefore be
        /// non-null and of that type when this runs, or the first cast or read throws.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
            // This is lazy, one-time setup. Later calls reuse the grid already stored in the
            // field, so changes to the model after the first call are not reflected in columns,
            // sort classes or paginators.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)) {
                // One empty wrapper instance is assigned to both HelpText and Title below, so the
                // grid starts with no title and no help text of its own.
                StringValueWrapper EmptyText = new StringValueWrapper("");
                // The constructor string uses the same dotted
                // BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction prefix as the
                // keys of the other elements of this view. The plain element id is set separately
                // on the next lines.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The grid is tied to this controller instance, as are the three order-by buttons
                // created further down.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // This id must stay equal to the string passed to GetId in the selection arguments
                // here and in the delete button's selection argument, which reads the checked rows
                // of this grid. The node identifier name set at the end of the method repeats it
                // too. Renaming only one of them breaks the link between them.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a delegate, so Model.MatchingResult is read each time the grid asks
                // for its data. The grid sees the model value at that moment, while the paginator
                // counts and trigger arguments below are fixed when this method runs.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = delegate() {
                    return this.Model.MatchingResult;
                };
                // The parent is read from the grid-row cell field as it is now; if that cell has
                // not been initialized yet, the grid is left with a null parent.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = EmptyText;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = EmptyText;
                // This class styles the table itself. The header sort buttons get their own
                // classes, OrderByButton, OrderByButtonASC or OrderByButtonDESC, further down.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Selection is switched on here. The checkbox header column added below has no
                // sort button and an empty title.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = true;
                // Multi-selection here matches MultiSelection = true in every selection argument
                // that names this grid, so the sort triggers and the delete action each receive
                // the full set of checked rows.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsMultiSelection = true;
                // The grid is stored in the field before the paginators and columns are added.
                // Everything after this point works on the instance held in the field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                // Both paginators read ChildNodesCount and HasMoreChildNodes from the result set.
                // They are built only when a result set exists. With no result, the grid has no
                // paginators and no paging-style button.
                if ((this.Model.MatchingResult.Value != null)) {
                    // Numbered paging posts to ResultListGoToPage with all current view arguments.
                    // Those arguments are captured at this moment.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own new PostBackTrigger instance, so changing one
                    // paginator's target leaves the other unchanged.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    // Page changes go to ResultListGoToPage on this same controller. The area
                    // comes from AREA_NAME, as it does for every trigger in this method.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginator.PostBackTrigger.ControllerName = "SupplierEvaluationQuestManagementBulkAction";
                    // GetAllMvcViewArguments is called once for this paginator, and again for the
                    // gradual-bind paginator below.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // The numbered paginator is added before the gradual-bind one, so it comes
                    // first in Paginators.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNumberedPaginator);
                    // Gradual-bind paging targets the same action and arguments as numbered
                    // paging. Only the paginator type differs.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualBindPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // The gradual-bind paginator reads the same ChildNodesCount and
                    // HasMoreChildNodes from the result set as the numbered one, and gets a
                    // reference to the grid held in the field.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualBindPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualBindPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualBindPaginator.PostBackTrigger.ControllerName = "SupplierEvaluationQuestManagementBulkAction";
                    // This is a separate call for the second paginator, so the arguments are
                    // collected again at this point rather than shared from the numbered
                    // paginator's trigger.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualBindPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // After this Add, Paginators holds the numbered paginator first and the
                    // gradual-bind paginator second.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualBindPaginator);
                    // Of the two paginators, the gradual-bind one is active by default. The
                    // numbered one stays in Paginators so the change-paging-style button can
                    // switch to it.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGradualBindPaginator;
                    // The paging-style link must be initialized before it is assigned to
                    // ChangePagingStyleButton. Otherwise the backing field read on the next line
                    // may not hold the link yet.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The button is read from the link's backing field, which the call on the line
                    // above has just filled. If that call were skipped, this line would assign
                    // whatever the field held at that time.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The checkbox column has an empty title and no sort button. It supports the
                // multi-row selection enabled above.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListCheckHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                // The checkbox column uses a plain literal key rather than the dotted prefix. Its
                // id follows the same pattern as the other header ids, with a th prefix.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListCheckHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                // The header text is string.Empty, so nothing is shown above the checkboxes.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListCheckHeaderColumn.Text = new StringValueWrapper(string.Empty);
                // With DisplayOrderBy false, no OrderByButton is created for this column and no
                // sort trigger refers to it.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListCheckHeaderColumn.DisplayOrderBy = false;
                // The widths add up as 5 + 20 + 20 + 20 + 1 = 66 percent. The rest of the row is
                // left to the browser's table layout.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListCheckHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                // Columns are appended in this order: checkbox, UniqueIdentifier, Reference,
                // EvaluationMoment, then the trailing view column. That order fixes each column's
                // position in HeaderColumns.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListCheckHeaderColumn);
                // The first sortable column. Its key ends in tdUniqueIdentifierCol, while the Id
                // on the next line uses thUniqueIdentifierCol.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol");
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
                // The header text is a fixed English string set directly here. It is not taken
                // from the perspective placeholder methods.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn.Text = new StringValueWrapper("Supplier Evaluation Quest Unique Identifier");
                // DisplayOrderBy true goes with the OrderByButton created next. The button's CSS
                // class is only chosen after all columns have been added.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn.DisplayOrderBy = true;
                // The order-by button has no id of its own. Its text is a non-breaking space, so
                // the icon comes from the CSS class set further down.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                // The order-by button is bound to this controller, like the grid itself.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn.OrderByButton.Controller = this;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // The trigger is kept in a local variable so the sort argument can be appended to
                // it later, once all the columns have been built.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumnOrderByCallActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                // The sort trigger uses the same area and controller as the paginators, but a
                // different action.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumnOrderByCallActionTrigger.AreaName = AREA_NAME;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumnOrderByCallActionTrigger.ControllerName = "SupplierEvaluationQuestManagementBulkAction";
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumnOrderByCallActionTrigger.ActionName = "ResultListOrderBy";
                // Sorting is an Ajax call to ResultListOrderBy, while paging uses the post-back
                // triggers set up above.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumnOrderByCallActionTrigger.UseAjax = true;
                // Each click re-posts every search criterion, the paging state and the multi-row
                // selection. This keeps the current search, page and checked rows when the grid is
                // re-sorted through Ajax. The filter values are read through casts to the
                // indexed-search query-parameter model, so SearchCriteria.Value must be of that
                // type when this runs.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumnOrderByCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // The columnId is a literal that identifies which header was
                                    // clicked. It differs from the sort key that is appended
                                    // later.
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "UniqueIdentifierCol"}},
                            new MVCViewArgument() {
                                    Name = "AllWords2Search", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)(this.Model.SearchCriteria.Value)).AllWords2Search}},
                            new MVCViewArgument() {
                                    Name = "PageNumber", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber}},
                            new MVCViewArgument() {
                                    Name = "StartIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).StartIdx}},
                            new MVCViewArgument() {
                                    Name = "EndIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).EndIdx}},
                            new MVCViewArgument() {
                                    Name = "CurrentPagingStyle", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPagingStyle}},
                            new MVCViewArgument() {
                                    Name = "DisplayAdvancedParams", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DisplayAdvancedParams}},
                            new MVCViewArgument() {
                                    Name = "OrderParam", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam}},
                            new MVCViewArgument() {
                                    Name = "SearchExecuted", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new MVCViewArgument() {
                                    Name = "UniqueIdentifier", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier}},
                            new MVCViewArgument() {
                                    Name = "Reference", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Reference}},
                            new MVCViewArgument() {
                                    Name = "Description", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Description}},
                            new MVCViewArgument() {
                                    Name = "CreateDateFrom", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateFrom}},
                            new MVCViewArgument() {
                                    Name = "CreateDateTo", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateTo}},
                            new MVCViewArgument() {
                                    Name = "Perspective", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPerspective}},
                            new MVCViewArgument() {
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                    Value = new MVCViewSelectionArgumentValue() {
                                            GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                            MultiSelection = true}}});
                // The trigger instance itself is attached here. When the sort argument is added to
                // this same instance later, the button still sends it.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn.OrderByButton.OnClick.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumnOrderByCallActionTrigger);
                // Each of the three sortable columns gets 20%.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                // Appended second, after the checkbox column.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn);
                // The Reference column follows the UniqueIdentifier pattern. Only the key, the
                // ids, the header text, the columnId and the later sort key differ.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol");
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
                // A fixed header text, set directly in the same way as the first column's.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn.Text = new StringValueWrapper("Reference");
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn.DisplayOrderBy = true;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn.OrderByButton.Controller = this;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Kept in a local variable for the same reason as the first column's trigger: its
                // sort argument is added after all the columns exist.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumnOrderByCallActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumnOrderByCallActionTrigger.AreaName = AREA_NAME;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumnOrderByCallActionTrigger.ControllerName = "SupplierEvaluationQuestManagementBulkAction";
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumnOrderByCallActionTrigger.ActionName = "ResultListOrderBy";
                // An Ajax call, like the other sort triggers.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumnOrderByCallActionTrigger.UseAjax = true;
                // Every literal value in this collection is evaluated when this line runs.
                // PageNumber, StartIdx, EndIdx, OrderParam and the filters are therefore fixed at
                // the state of the first call, because later calls never rebuild the grid.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumnOrderByCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // Identifies the Reference header. The sort key for this
                                    // column is added separately at the end.
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "ReferenceCol"}},
                            new MVCViewArgument() {
                                    Name = "AllWords2Search", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)(this.Model.SearchCriteria.Value)).AllWords2Search}},
                            new MVCViewArgument() {
                                    Name = "PageNumber", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber}},
                            new MVCViewArgument() {
                                    Name = "StartIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).StartIdx}},
                            new MVCViewArgument() {
                                    Name = "EndIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).EndIdx}},
                            new MVCViewArgument() {
                                    Name = "CurrentPagingStyle", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPagingStyle}},
                            new MVCViewArgument() {
                                    Name = "DisplayAdvancedParams", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DisplayAdvancedParams}},
                            new MVCViewArgument() {
                                    Name = "OrderParam", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam}},
                            new MVCViewArgument() {
                                    Name = "SearchExecuted", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new MVCViewArgument() {
                                    Name = "UniqueIdentifier", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier}},
                            new MVCViewArgument() {
                                    Name = "Reference", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Reference}},
                            new MVCViewArgument() {
                                    Name = "Description", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Description}},
                            new MVCViewArgument() {
                                    Name = "CreateDateFrom", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateFrom}},
                            new MVCViewArgument() {
                                    Name = "CreateDateTo", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateTo}},
                            new MVCViewArgument() {
                                    Name = "Perspective", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPerspective}},
                            new MVCViewArgument() {
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                    Value = new MVCViewSelectionArgumentValue() {
                                            GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                            MultiSelection = true}}});
                // Attaches this trigger instance to the Reference button before its sort argument
                // is appended.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn.OrderByButton.OnClick.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumnOrderByCallActionTrigger);
                // Gets the same 20% as the other sortable columns.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                // Appended third.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn);
                // The third sortable column. Its key and ids use EvaluationMomentCol.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol");
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEvaluationMomentCol";
                // The header label uses the location wording. The column key and ids use
                // "EvaluationMoment".
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn.Text = new StringValueWrapper("Evaluation Location");
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn.DisplayOrderBy = true;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn.OrderByButton.Controller = this;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Kept in a local variable so the sort argument with the location key can be
                // appended after the columns.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumnOrderByCallActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumnOrderByCallActionTrigger.AreaName = AREA_NAME;
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumnOrderByCallActionTrigger.ControllerName = "SupplierEvaluationQuestManagementBulkAction";
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumnOrderByCallActionTrigger.ActionName = "ResultListOrderBy";
                // An Ajax call, like the other sort triggers.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumnOrderByCallActionTrigger.UseAjax = true;
                // The same argument list as the other two sortable columns, again evaluated now
                // from the current model and search criteria.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumnOrderByCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // Sends "EvaluationMomentCol", which matches the element ids
                                    // rather than the sort key added at the end.
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "EvaluationMomentCol"}},
                            new MVCViewArgument() {
                                    Name = "AllWords2Search", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)(this.Model.SearchCriteria.Value)).AllWords2Search}},
                            new MVCViewArgument() {
                                    Name = "PageNumber", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber}},
                            new MVCViewArgument() {
                                    Name = "StartIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).StartIdx}},
                            new MVCViewArgument() {
                                    Name = "EndIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).EndIdx}},
                            new MVCViewArgument() {
                                    Name = "CurrentPagingStyle", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPagingStyle}},
                            new MVCViewArgument() {
                                    Name = "DisplayAdvancedParams", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DisplayAdvancedParams}},
                            new MVCViewArgument() {
                                    Name = "OrderParam", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam}},
                            new MVCViewArgument() {
                                    Name = "SearchExecuted", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new MVCViewArgument() {
                                    Name = "UniqueIdentifier", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier}},
                            new MVCViewArgument() {
                                    Name = "Reference", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Reference}},
                            new MVCViewArgument() {
                                    Name = "Description", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Description}},
                            new MVCViewArgument() {
                                    Name = "CreateDateFrom", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateFrom}},
                            new MVCViewArgument() {
                                    Name = "CreateDateTo", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateTo}},
                            new MVCViewArgument() {
                                    Name = "Perspective", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPerspective}},
                            new MVCViewArgument() {
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                    Value = new MVCViewSelectionArgumentValue() {
                                            GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                            MultiSelection = true}}});
                // Attaches the trigger instance that later receives the EvaluationLocation sort
                // argument.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn.OrderByButton.OnClick.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumnOrderByCallActionTrigger);
                // Gets 20%, the third of the three sortable columns at that width.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                // Appended fourth, before the trailing column.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn);
                // This trailing column has a null key, no text and no sort button, and a width of
                // 1%.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListViewColHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                // The id follows the th pattern of the other header ids. Unlike them, this column
                // has a null key.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListViewColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListViewColHeaderColumn.Text = new StringValueWrapper("");
                // No sort button is created for this column, so none of the sort code below
                // applies to it.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListViewColHeaderColumn.DisplayOrderBy = false;
                // 1% is the smallest width in the grid and is the last term in the 66 percent
                // total.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListViewColHeaderColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                // Appended last, so it is the fifth entry in HeaderColumns.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListViewColHeaderColumn);
                // The sort argument is appended only after the full argument collection exists, so
                // it comes last in the list sent to ResultListOrderBy. Its value is the column's
                // sort key followed by whatever SwapSortOrder returns for the current OrderParam.
                // Clicking the header therefore requests a new order derived from the present one
                // rather than a fixed direction.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumnOrderByCallActionTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "sort", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = ("UniqueIdentifier" + this.SwapSortOrder(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value))}});
                // The button's CSS class reflects the current order. "OrderByButtonASC" means the
                // grid is sorted by UniqueIdentifier, "OrderByButtonDESC" means
                // UniqueIdentifierDESC, and "OrderByButton" means any other order. Only one of the
                // three sortable columns can show a direction at a time.
                if ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract.UniqueIdentifier)) {
                    // The class is chosen by comparing OrderParam with the column's own values.
                    // For example, if OrderParam is Reference, this column falls through both
                    // tests and gets "OrderByButton", the Reference column gets
                    // "OrderByButtonASC", and the EvaluationMoment column gets "OrderByButton".
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    // This is reached only when OrderParam is not UniqueIdentifier. It then checks
                    // for the descending value.
                    if ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract.UniqueIdentifierDESC)) {
                        // Marks a descending sort on this column.
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // Any OrderParam other than the two UniqueIdentifier values, including
                        // another column's sort, leaves the plain class.
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdUniqueIdentifierColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The same rule applies to the Reference column. The sort key "Reference" plus the
                // swapped order is appended last. The ASC and DESC classes follow OrderParam
                // values Reference and ReferenceDESC.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumnOrderByCallActionTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "sort", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = ("Reference" + this.SwapSortOrder(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value))}});
                // Ascending is matched by OrderParam equal to Reference.
                if ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract.Reference)) {
                    // Marks an ascending sort on Reference.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    // This is reached only when the order is not Reference ascending.
                    if ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract.ReferenceDESC)) {
                        // Marks a descending sort on Reference.
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // Any other order, such as one on UniqueIdentifier or EvaluationLocation,
                        // leaves the plain class.
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The sort key sent for this column is "EvaluationLocation", and its classes
                // follow EvaluationLocation and EvaluationLocationDESC. The header text and the
                // sort key both use the location name, while the element ids use
                // "EvaluationMomentCol".
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumnOrderByCallActionTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "sort", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                    Value = ("EvaluationLocation" + this.SwapSortOrder(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value))}});
                // This compares against EvaluationLocation, the same name as the sort key appended
                // just above, not against EvaluationMoment.
                if ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract.EvaluationLocation)) {
                    // Marks an ascending sort on the location column.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    // This is reached only when the order is not EvaluationLocation ascending.
                    if ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract.EvaluationLocationDESC)) {
                        // Marks a descending sort on the location column.
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // Any other order leaves the plain class, so at most one of the three
                        // buttons shows a direction.
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEvaluationMomentColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Each result node is turned into a row by CreateResultListRow. The rows creator
                // walks MatchingResult with that delegate.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode> gridRowCreatorBase = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode>(this.CreateResultListRow);
                // The rows creator is set even when MatchingResult.Value is null, unlike the
                // paginators. It receives the MatchingResult wrapper itself rather than its Value,
                // together with the per-row delegate built above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, gridRowCreatorBase);
                // When the result set is present and enabled, it is tagged with the grid's id.
                // This links posted node data back to this grid.
                if (((!object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled))) {
                    // The identifier is built from the MatchingResult wrapper that the rows
                    // creator also uses.
                    MVCViewElementNodeIdentifier viewElementNodeId = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    // This name is the raw grid id, the same string set as Id at the top of the
                    // method, with no GetId call.
                    viewElementNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // This writes to the model, not to the grid. Because of the lazy guard, the
                    // assignment happens only on the first call that builds the grid.
                    this.Model.MatchingResult.NodeId = viewElementNodeId;
                }
            }
        }
    }
}
#pragma warning restore 1591
