/*
 * Suppresses the compiler's obsolete-member warnings (CS0612 and CS0618) for this file and
 * restores them at the end. The code builds the search-result grid of the comparative analysis
 * management page once, caches it in a controller field, and binds it to Model.MatchingResult.
 * When a result set exists, two paginators are attached that both post back to ResultListGoToPage.
 * Three sortable header columns each get an Ajax trigger to ResultListOrderBy, loaded with the
 * current search state and a sort value. Each row is built later by a row-creator delegate that
 * hands each cell's content to other per-column initialize methods.
 */
#pragma warning disable 612, 618

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.Web;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<Models.ComparativeAnalysisManagementModel>
    {
        
        /// <summary>
        /// Builds the grid only on the first call and stores it in the field it checks. The method
        /// returns nothing, so callers read the grid from that field. Model.SearchCriteria.Value
        /// must be non-null and castable to
        /// ComparativeAnalysisIndexedSearchQueryParametersModelGenerated, because many steps below
        /// cast and dereference it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Once the field is set, every later call does nothing. Values read from the model
            // during this first build, such as the literal trigger arguments and the sort-button
            // CSS classes, keep their first-call values in this cached grid. The lambdas, such as
            // ValueNode and IsVisible, are evaluated whenever they are invoked.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // A single empty wrapper instance is shared by HelpText and Title below, so both
                // properties start out empty and refer to the same object.
                StringValueWrapper tooltipString = new StringValueWrapper("");
                // The alias refers to the same controller as this, so the assignment made through
                // it fills the same field that the null check tests.
                ComparativeAnalysisManagementControllerGenerated _localReference = this;
                MVCViewGrid grdResultList;
                // The constructor string is the element Id below with the
                // "BusinessLine.Tendering.ComparativeAnalysisManagement." prefix added. The header
                // columns follow the same pattern, so renaming the Id without the constructor
                // string breaks that correspondence.
                grdResultList = new MVCViewGrid("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                grdResultList.Controller = this;
                // The node identifier at the end of the method uses this exact string as its Name,
                // and the header and cell Ids start with it. Change them together.
                grdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The model node is supplied as a lambda, so the grid reads Model.MatchingResult
                // when it needs it, not at this moment.
                grdResultList.ValueNode = () => this.Model.MatchingResult;
                // Visibility is recomputed each time the delegate runs. When CustomSearchMode is
                // true the grid is hidden, and when it is false the grid is shown. Both Value
                // levels are dereferenced, so CustomSearchMode must hold a non-null value whenever
                // visibility is asked for.
                grdResultList.IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value);
                // The enclosing cell's field is read now. If that cell has not been initialized
                // before this method runs, ParentElement is set to null.
                grdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                grdResultList.HelpText = tooltipString;
                grdResultList.Title = tooltipString;
                // FenlalioGrid is the stylesheet class for the whole table. Renaming it drops the
                // grid styling.
                grdResultList.TableCssClass = "FenlalioGrid";
                // Rows of this grid are not selectable.
                grdResultList.IsSelectable = false;
                // The field must be assigned here, before the paginators are built. Their
                // constructors below receive this field, and assigning it later would hand them
                // null.
                _localReference._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grdResultList;
                // Paging controls are only added when a result set exists. With a null result
                // value, the grid gets no paginators, no active paginator and no paging-style
                // button.
                if ((this.Model.MatchingResult.Value != null))
                {
                    // The numbered paginator is sized from the result's child-node count and its
                    // "has more" flag, and is tied to the grid through the field assigned above.
                    MVCViewNumberedPaginatorGrid paginatorNumerized = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginatorNumerized.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorNumerized.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorNumerized.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorNumerized.PostBackTrigger.ControllerName = "ComparativeAnalysisManagement";
                    // Each paginator's trigger calls GetAllMvcViewArguments separately, so each
                    // receives the result of its own call, taken at build time.
                    paginatorNumerized.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorNumerized);
                    // The second paginator is built from the same count and flag and posts to the
                    // same ResultListGoToPage action.
                    MVCViewGradualBindPaginatorGrid bindPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    bindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    bindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    bindPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    bindPaginator.PostBackTrigger.ControllerName = "ComparativeAnalysisManagement";
                    bindPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(bindPaginator);
                    // The gradual-bind paginator becomes the active one. The numbered paginator
                    // stays in the Paginators list in first position but is not active.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = bindPaginator;
                    // The link element is initialized first because the next statement reads its
                    // field. Swapping the two statements would assign whatever the field held
                    // before, possibly null.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The first of three sortable columns, each 20% wide. With the two 1% action
                // columns, declared widths add up to 62% (3 × 20 + 2 × 1).
                MVCViewGridHeaderColumn headerColumnUniqueIdentifierCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol");
                headerColumnUniqueIdentifierCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
                headerColumnUniqueIdentifierCol.Text = new StringValueWrapper("Analysis Unique Identifier");
                headerColumnUniqueIdentifierCol.DisplayOrderBy = true;
                // The sort button gets a non-breaking-space entity as its text, so it shows no
                // visible label. Its look comes from the CSS class chosen further down from the
                // current sort order.
                headerColumnUniqueIdentifierCol.OrderByButton = new MVCViewButton(null);
                headerColumnUniqueIdentifierCol.OrderByButton.Controller = this;
                headerColumnUniqueIdentifierCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Clicking this column's sort button calls ResultListOrderBy on the
                // ComparativeAnalysisManagement controller over Ajax. The arguments carry the
                // search state, so the action receives the same criteria along with the column to
                // sort.
                MVCViewElementCallActionTrigger MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColTrigger = new MVCViewElementCallActionTrigger();
                MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColTrigger.AreaName = AREA_NAME;
                MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColTrigger.ControllerName = "ComparativeAnalysisManagement";
                MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColTrigger.ActionName = "ResultListOrderBy";
                MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColTrigger.UseAjax = true;
                // The list holds 15 arguments: the column id plus 14 values of search and paging
                // state. Every value is read from the model now, not when the button is clicked.
                // The "sort" argument is appended later, after all columns are built.
                MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // The literal "UniqueIdentifierCol" matches the suffix of this
                                    // column's header Id, thUniqueIdentifierCol.
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "UniqueIdentifierCol"}}, 
                            new MVCViewArgument() {
                                    Name = "DocUniqueIdentifier", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DocUniqueIdentifier}}, 
                            new MVCViewArgument() {
                                    Name = "AllWords2Search", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.AllWords2Search}}, 
                            new MVCViewArgument() {
                                    Name = "PageNumber", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber}}, 
                            new MVCViewArgument() {
                                    Name = "StartIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).StartIdx}}, 
                            new MVCViewArgument() {
                                    Name = "EndIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).EndIdx}}, 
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
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam}}, 
                            new MVCViewArgument() {
                                    Name = "SearchExecuted", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}}, 
                            new MVCViewArgument() {
                                    Name = "UniqueIdentifier", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier}}, 
                            new MVCViewArgument() {
                                    Name = "Name", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name}}, 
                            new MVCViewArgument() {
                                    Name = "CreateDateFrom", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateFrom}}, 
                            new MVCViewArgument() {
                                    Name = "CreateDateTo", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateTo}}, 
                            new MVCViewArgument() {
                                    Name = "PPI", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).PPI}}});
                // The trigger is registered on the button's OnClick list. It runs with the
                // argument list as it stands when clicked, including the "sort" entry appended
                // later.
                headerColumnUniqueIdentifierCol.OrderByButton.OnClick.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColTrigger);
                // The header width must match the 20% given to the matching data cell in the row
                // creator, or headers and cells fall out of line.
                headerColumnUniqueIdentifierCol.Width = new Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnUniqueIdentifierCol);
                // The second sortable column follows the same pattern as the first, with its own
                // header key, Id and ResultListOrderBy trigger.
                MVCViewGridHeaderColumn headerColumnNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                headerColumnNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                headerColumnNameCol.Text = new StringValueWrapper("Analysis Name");
                headerColumnNameCol.DisplayOrderBy = true;
                headerColumnNameCol.OrderByButton = new MVCViewButton(null);
                headerColumnNameCol.OrderByButton.Controller = this;
                headerColumnNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger MainTableRowMiddleCell1FormGridRowCell1ResultListNameColTrigger = new MVCViewElementCallActionTrigger();
                MainTableRowMiddleCell1FormGridRowCell1ResultListNameColTrigger.AreaName = AREA_NAME;
                MainTableRowMiddleCell1FormGridRowCell1ResultListNameColTrigger.ControllerName = "ComparativeAnalysisManagement";
                MainTableRowMiddleCell1FormGridRowCell1ResultListNameColTrigger.ActionName = "ResultListOrderBy";
                MainTableRowMiddleCell1FormGridRowCell1ResultListNameColTrigger.UseAjax = true;
                // The arguments are the same search-state values as in the first column's list.
                // Only the column id differs.
                MainTableRowMiddleCell1FormGridRowCell1ResultListNameColTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // The literal "NameCol" matches the suffix of the header Id
                                    // thNameCol.
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "NameCol"}}, 
                            new MVCViewArgument() {
                                    Name = "DocUniqueIdentifier", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DocUniqueIdentifier}}, 
                            new MVCViewArgument() {
                                    Name = "AllWords2Search", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.AllWords2Search}}, 
                            new MVCViewArgument() {
                                    Name = "PageNumber", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber}}, 
                            new MVCViewArgument() {
                                    Name = "StartIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).StartIdx}}, 
                            new MVCViewArgument() {
                                    Name = "EndIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).EndIdx}}, 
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
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam}}, 
                            new MVCViewArgument() {
                                    Name = "SearchExecuted", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}}, 
                            new MVCViewArgument() {
                                    Name = "UniqueIdentifier", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier}}, 
                            new MVCViewArgument() {
                                    Name = "Name", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name}}, 
                            new MVCViewArgument() {
                                    Name = "CreateDateFrom", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateFrom}}, 
                            new MVCViewArgument() {
                                    Name = "CreateDateTo", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateTo}}, 
                            new MVCViewArgument() {
                                    Name = "PPI", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).PPI}}});
                // The button fires the Name column's own trigger, whose "sort" argument is added
                // further down.
                headerColumnNameCol.OrderByButton.OnClick.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListNameColTrigger);
                headerColumnNameCol.Width = new Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnNameCol);
                // The third sortable column uses "StateCol" in its Ids, while its header text and
                // sort prefix use "BaseState".
                MVCViewGridHeaderColumn headerColumnStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                headerColumnStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                // The visible header text is the plain string "BaseState", the same word used as
                // this column's sort prefix below.
                headerColumnStateCol.Text = new StringValueWrapper("BaseState");
                headerColumnStateCol.DisplayOrderBy = true;
                headerColumnStateCol.OrderByButton = new MVCViewButton(null);
                headerColumnStateCol.OrderByButton.Controller = this;
                headerColumnStateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger MainTableRowMiddleCell1FormGridRowCell1ResultListStateColTrigger = new MVCViewElementCallActionTrigger();
                MainTableRowMiddleCell1FormGridRowCell1ResultListStateColTrigger.AreaName = AREA_NAME;
                MainTableRowMiddleCell1FormGridRowCell1ResultListStateColTrigger.ControllerName = "ComparativeAnalysisManagement";
                MainTableRowMiddleCell1FormGridRowCell1ResultListStateColTrigger.ActionName = "ResultListOrderBy";
                MainTableRowMiddleCell1FormGridRowCell1ResultListStateColTrigger.UseAjax = true;
                // The same 15-argument snapshot is built a third time, this time labelled with
                // columnId "StateCol".
                MainTableRowMiddleCell1FormGridRowCell1ResultListStateColTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "StateCol"}}, 
                            new MVCViewArgument() {
                                    Name = "DocUniqueIdentifier", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DocUniqueIdentifier}}, 
                            new MVCViewArgument() {
                                    Name = "AllWords2Search", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.AllWords2Search}}, 
                            new MVCViewArgument() {
                                    Name = "PageNumber", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber}}, 
                            new MVCViewArgument() {
                                    Name = "StartIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).StartIdx}}, 
                            new MVCViewArgument() {
                                    Name = "EndIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).EndIdx}}, 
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
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam}}, 
                            new MVCViewArgument() {
                                    Name = "SearchExecuted", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}}, 
                            new MVCViewArgument() {
                                    Name = "UniqueIdentifier", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier}}, 
                            new MVCViewArgument() {
                                    Name = "Name", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name}}, 
                            new MVCViewArgument() {
                                    Name = "CreateDateFrom", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateFrom}}, 
                            new MVCViewArgument() {
                                    Name = "CreateDateTo", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateTo}}, 
                            new MVCViewArgument() {
                                    Name = "PPI", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).PPI}}});
                // The State button gets the State trigger, completing the three sortable headers
                // before the two action columns.
                headerColumnStateCol.OrderByButton.OnClick.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListStateColTrigger);
                headerColumnStateCol.Width = new Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnStateCol);
                // The edit column has a null key and no text. Its sort button is switched off, so
                // it gets no trigger and no "sort" argument.
                MVCViewGridHeaderColumn headerColumnEditCol = new MVCViewGridHeaderColumn(null);
                headerColumnEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                headerColumnEditCol.Text = new StringValueWrapper("");
                headerColumnEditCol.DisplayOrderBy = false;
                // The 1% width only needs to match the edit cell's width in the row creator.
                headerColumnEditCol.Width = new Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnEditCol);
                // The view column is set up the same way as the edit column: unsorted, untitled
                // and 1% wide.
                MVCViewGridHeaderColumn headerColumnrViewCol = new MVCViewGridHeaderColumn(null);
                headerColumnrViewCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                headerColumnrViewCol.Text = new StringValueWrapper("");
                headerColumnrViewCol.DisplayOrderBy = false;
                headerColumnrViewCol.Width = new Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnrViewCol);
                // The "sort" argument is appended only now, making it the 16th entry. Its value is
                // the column's field name followed by whatever SwapSortOrder returns for the
                // current OrderParam value. The string is fixed at build time, like the other
                // arguments.
                MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColTrigger.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                    Value = "UniqueIdentifier" + base.SwapSortOrder<ComparativeAnalysisIndexedSearchOrderParamDataContract>(((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value)}});
                // An OrderParam of UniqueIdentifier_Asc gives the button OrderByButtonASC. For
                // example, if the current order is Name_Desc, neither the Asc nor the Desc test
                // below matches, so this button falls through to the plain OrderByButton class.
                if (((((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value
                            == ComparativeAnalysisIndexedSearchOrderParamDataContract.UniqueIdentifier_Asc) 
                            && ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value.HasValue)) {
                    headerColumnUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    // Only reached when the order is not UniqueIdentifier_Asc.
                    // UniqueIdentifier_Desc gives OrderByButtonDESC.
                    if (((((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value
                                == ComparativeAnalysisIndexedSearchOrderParamDataContract.UniqueIdentifier_Desc) 
                                && ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value.HasValue)) {
                        headerColumnUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // Any other order, including a null one or an order on another column,
                        // leaves the neutral OrderByButton class.
                        headerColumnUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The Name trigger's "sort" value is "Name" followed by the SwapSortOrder result
                // for the same current order.
                MainTableRowMiddleCell1FormGridRowCell1ResultListNameColTrigger.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                    Value = "Name" + base.SwapSortOrder<ComparativeAnalysisIndexedSearchOrderParamDataContract>(((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value)}});
                // Checks the Name column the same way: Name_Asc gives ASC, Name_Desc gives DESC,
                // and anything else is neutral. Each OrderParam value matches at most one of these
                // Asc/Desc tests, so no more than one of the three buttons shows a direction.
                if (((((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value
                            == ComparativeAnalysisIndexedSearchOrderParamDataContract.Name_Asc) 
                            && ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value.HasValue)) {
                    headerColumnNameCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if (((((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value
                                == ComparativeAnalysisIndexedSearchOrderParamDataContract.Name_Desc) 
                                && ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value.HasValue)) {
                        headerColumnNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        headerColumnNameCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The State trigger's sort value starts with "BaseState", not "StateCol", matching
                // the BaseState_Asc and BaseState_Desc members tested next.
                MainTableRowMiddleCell1FormGridRowCell1ResultListStateColTrigger.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                    Value = "BaseState" + base.SwapSortOrder<ComparativeAnalysisIndexedSearchOrderParamDataContract>(((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value)}});
                // With OrderParam set to BaseState_Desc, this test fails and the next one matches,
                // so only the State button gets OrderByButtonDESC while the other two stay
                // neutral.
                if (((((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value
                            == ComparativeAnalysisIndexedSearchOrderParamDataContract.BaseState_Asc) 
                            && ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value.HasValue)) {
                    headerColumnStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if (((((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value
                                == ComparativeAnalysisIndexedSearchOrderParamDataContract.BaseState_Desc) 
                                && ((ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value.HasValue)) {
                        headerColumnStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        headerColumnStateCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The row creator is a delegate, so no rows are built here. It is called with a
                // row index and one result item, and returns one row whose five cells follow the
                // header order: identifier, name, state, edit, view.
                MVCViewGridRowCreator<ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode> matchingResultRowCreator = new MVCViewGridRowCreator<ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList,resultListItem) =>
                {
                    MVCViewGridRow gridRowResultList;
                    // Each row is created against the cached grid field with its row index, so the
                    // field must already be set whenever rows are produced.
                    gridRowResultList = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                    gridRowResultList.Controller = this;
                    // The row takes the grid's IsVisible setting, the delegate wrapper built from
                    // CustomSearchMode. Rows are therefore shown or hidden by the same rule as the
                    // grid.
                    gridRowResultList.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    // Cell Ids use the "grdResultListtd_th..." form. HeaderId must equal the
                    // header column's Id exactly, because that is the only link between a cell and
                    // its header in this code.
                    MVCViewGridColumn matchingResultUniqueIdentifierCol = new MVCViewGridColumn(gridRowResultList, null);
                    matchingResultUniqueIdentifierCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol";
                    matchingResultUniqueIdentifierCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
                    matchingResultUniqueIdentifierCol.Width = new Unit("20%");
                    gridRowResultList.Columns.Add(matchingResultUniqueIdentifierCol);
                    // The cell's content comes from a separate initializer that receives the cell,
                    // the result item and the row index. It returns a span, which is then placed
                    // in the cell.
                    MVCViewSpan matchingResultUniqueIdentifierElementList = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(matchingResultUniqueIdentifierCol, resultListItem, rowIdxResultList);
                    matchingResultUniqueIdentifierCol.Elements.Add(matchingResultUniqueIdentifierElementList);
                    MVCViewGridColumn matchingResultNameCol = new MVCViewGridColumn(gridRowResultList, null);
                    matchingResultNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                    matchingResultNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                    matchingResultNameCol.Width = new Unit("20%");
                    gridRowResultList.Columns.Add(matchingResultNameCol);
                    // The name cell is filled the same way, with its own initializer receiving the
                    // same item and index.
                    MVCViewSpan matchingResultNameElementList = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(matchingResultNameCol, resultListItem, rowIdxResultList);
                    matchingResultNameCol.Elements.Add(matchingResultNameElementList);
                    MVCViewGridColumn matchingResultStateCol = new MVCViewGridColumn(gridRowResultList, null);
                    matchingResultStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                    matchingResultStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                    matchingResultStateCol.Width = new Unit("20%");
                    gridRowResultList.Columns.Add(matchingResultStateCol);
                    // The state cell's span comes from the BaseState initializer, matching the
                    // header that sorts on BaseState.
                    MVCViewSpan matchingResultBaseStateElementList = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(matchingResultStateCol, resultListItem, rowIdxResultList);
                    matchingResultStateCol.Elements.Add(matchingResultBaseStateElementList);
                    MVCViewGridColumn matchingResultEditCol = new MVCViewGridColumn(gridRowResultList, null);
                    matchingResultEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                    matchingResultEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                    matchingResultEditCol.Width = new Unit("1%");
                    gridRowResultList.Columns.Add(matchingResultEditCol);
                    // The edit cell holds a link rather than a span, built from the same item and
                    // index by its own initializer.
                    MVCViewLink matchingResultEditColEditColLinkList = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(matchingResultEditCol, resultListItem, rowIdxResultList);
                    matchingResultEditCol.Elements.Add(matchingResultEditColEditColLinkList);
                    MVCViewGridColumn matchingResultViewCol = new MVCViewGridColumn(gridRowResultList, null);
                    matchingResultViewCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
                    matchingResultViewCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                    matchingResultViewCol.Width = new Unit("1%");
                    gridRowResultList.Columns.Add(matchingResultViewCol);
                    // The view cell also holds a link built by its own initializer. These two link
                    // columns are the ones without sort headers.
                    MVCViewLink matchingResultViewColViewColLinkList = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(matchingResultViewCol, resultListItem, rowIdxResultList);
                    matchingResultViewCol.Elements.Add(matchingResultViewColViewColLinkList);
                    // The finished row holds five cells in header order. Removing or reordering a
                    // cell here without doing the same to the headers misaligns the table.
                    return gridRowResultList;
                }
                );
                // The grid's row creator pairs the Model.MatchingResult node with the delegate
                // above. Rows come from that node whenever the grid asks for them, not from a list
                // captured now.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode, ComparativeAnalysisIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, matchingResultRowCreator);
                // The node gets an identifier only when MatchingResult is present and enabled. For
                // a disabled node, no NodeId is assigned here.
                if ((!object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeId;
                    nodeId = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    // The identifier's name repeats the grid Id string exactly, which ties the
                    // model node to this grid element. Keep the two strings identical.
                    nodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier is stored on the model node itself, so the node carries it
                    // beyond this method.
                    this.Model.MatchingResult.NodeId = nodeId;
                }
            }
        }
    }
}
#pragma warning restore 612, 618
