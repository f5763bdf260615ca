/*
 * Builds the result grid of the bulk-action page once per controller instance, the first time this
 * initializer runs, and stores it in a field that later calls reuse unchanged. The grid reads its
 * data lazily from Model.MatchingResult. When that result holds a value, the grid gets two
 * paginators and a control to switch between them. The method then adds five data header columns
 * after a selection column, and only the name and object-class columns get sort buttons. Their
 * triggers carry the current search state and grid selection back to this controller. Rows are
 * produced later, on demand, by a row-creator delegate that builds a checkbox, a hidden id field,
 * four spans or links, and the matching cells for each result item.
 */
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.ViewModels;
using AlneDex.CommonBusiness.Mvc.Common.ViewModels.Generated;
//Generated import contributions frombase class
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Builder.Templates;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Builder.Templates.Generated;
using Fenlalio.CommonLibrary.MvcLib.Mvc.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Mvc.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionModel>
    {
        
        /// <summary>
        ///   Initializes the MVC view element &apos;ResultList&apos; of type &apos;MVCViewGrid&apos; that is part of the area &apos;MainTable/RowMiddle/Cell1/Form/GridRow/Cell1&apos;
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // This string value wrapper will be used for elements that have empty value
            
            StringValueWrapper emptyStringValueWrapper = new StringValueWrapper("");
            
            
            // Create the element &apos;ResultList&apos; of type MVCViewGrid
            
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null) {
                // Creation runs only when the field is still null, so a second call leaves the
                // existing grid and all its configuration untouched. The constructor argument is
                // the qualified resource-style key, while the Id set below is the plain element id
                // used in the page.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The parent cell field is read here and not created, so the initializer for the
                // enclosing cell must already have run; otherwise ParentElement below would be
                // null.
                var tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListParent = (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                
                // The controller reference lets the grid reach this controller's model and helper
                // methods when it is rendered.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a lambda, so Model.MatchingResult is looked up each time the grid
                // asks for its data, not once at this point; replacing the model's result node
                // later is still seen by the grid.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => { return Model.MatchingResult; };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListParent;
                // One empty wrapper instance is shared by HelpText and Title, which is why it is
                // created once at the top of the method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = emptyStringValueWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = emptyStringValueWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Selection is switched on with multiple rows allowed; the selection argument in
                // the sort triggers below is also built with MultiSelection set to true, and the
                // two settings are kept matching.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = true;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsMultiSelection = true;
                
                
                // Initialize paging elements
                
                if (Model.MatchingResult.Value != null) {
                    
                    // Initialize Paginator Numbered
                    
                    var numberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    
                    // Every page change from this paginator posts back to the ResultListGoToPage
                    // action of the ObjectContextManagementBulkAction controller in this area.
                    // GetAllMvcViewArguments supplies the arguments that travel with the post.
                    numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    numberedPaginator.PostBackTrigger.ControllerName = "ObjectContextManagementBulkAction";
                    numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // The numbered paginator is added first, so it sits at index 0 of Paginators
                    // and the gradual one at index 1.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginator);
                    
                    // Initialize Paginator Gradual
                    
                    var gradualPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    
                    // The gradual paginator gets a separate trigger object configured exactly like
                    // the numbered one, so both paging styles post to the same action with the
                    // same argument set.
                    gradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    gradualPaginator.PostBackTrigger.ControllerName = "ObjectContextManagementBulkAction";
                    gradualPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualPaginator);
                    // Both paginators are registered, but the gradual one is made active here. The
                    // numbered one only comes into use if something changes ActivePaginator later.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualPaginator;
                    
                    // Initialize Link to change paging
                    
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The link initializer called just above runs first, so this field is only
                    // read after that initializer has had its turn. The assignment happens only
                    // inside the non-null result branch, so the grid has no paging-style button
                    // when there is no result value.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                
                // Initialize common header columns
                
                MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                // The leading header column belongs to the per-row selection checkboxes. It has
                // empty text, no sort button, and a fixed 5% width; rows link to it through the
                // matching "_thCheck" HeaderId.
                checkHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                checkHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(checkHeaderColumn);

                // Initialize header columns

                MVCViewGridHeaderColumn headerColumnNameCol = new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                // Each header Id ends in "_th<Column>", and every cell built by the row creator
                // points back to its header through a HeaderId with that same ending.
                headerColumnNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                headerColumnNameCol.Text = new StringValueWrapper("Type Name");
                // Only the name and object-class columns set DisplayOrderBy to true and get an
                // OrderByButton; the other header columns have no sort control.
                headerColumnNameCol.DisplayOrderBy = true;
            
                // The button shows only a non-breaking space as its text. Its visible state comes
                // from the CssClass chosen further down from the current order parameter.
                headerColumnNameCol.OrderByButton = new MVCViewButton(null);
                headerColumnNameCol.OrderByButton.Controller = this;
                headerColumnNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                
                #region Configure trigger ResultListOrderBy
                
                // The click trigger calls ResultListOrderBy with UseAjax set to true, while the
                // paginators above use post-back triggers.
                var onClickTriggerResultListOrderByNameCol = new MVCViewElementCallActionTrigger();
                onClickTriggerResultListOrderByNameCol.AreaName = AREA_NAME;
                onClickTriggerResultListOrderByNameCol.ControllerName = "ObjectContextManagementBulkAction";
                onClickTriggerResultListOrderByNameCol.ActionName = "ResultListOrderBy";
                
                onClickTriggerResultListOrderByNameCol.UseAjax = true;
                
                // Every literal value is read from the model now, while the grid is being built,
                // so the request sends the search criteria, page number, index range, paging
                // style, perspective and flags as they stand at this moment. The "columnId"
                // argument tells the action which column was clicked. The final argument refers to
                // this grid by the id returned from GetId, with multi-selection, so the current
                // row selection goes with the sort request.
                onClickTriggerResultListOrderByNameCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument {Name = "columnId", Value = new MVCViewLiteralArgumentValue {Value = "NameCol"}},
                    new MVCViewArgument {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.AllWords2Search}},
                    new MVCViewArgument {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue {Value = Model.PageNumber}},
                    new MVCViewArgument {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.StartIdx}},
                    new MVCViewArgument {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.EndIdx}},
                    new MVCViewArgument {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPagingStyle}},
                    new MVCViewArgument {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue {Value = Model.DisplayAdvancedParams}},
                    new MVCViewArgument {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.OrderParam}},
                    new MVCViewArgument {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchExecuted}},
                    new MVCViewArgument {Name = "Name", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.Name}},
                    new MVCViewArgument {Name = "FieldName", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.FieldName}},
                    new MVCViewArgument {Name = "ObjectClassName", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.ObjectClassName}},
                    new MVCViewArgument {Name = "Perspective", Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPerspective}},
                    new MVCViewArgument {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue {GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}});
                
                // The trigger is attached here, but its Arguments collection is extended further
                // down with a "sort" entry once all header columns exist.
                headerColumnNameCol.OrderByButton.OnClick.Add(onClickTriggerResultListOrderByNameCol);
                
                #endregion
                // Header columns are added in display order: check, name, object class, field
                // name, activation state, detail. The row creator below adds cells in the same
                // order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnNameCol);

                // Built the same way as the name column: same action, same argument list, and
                // "ObjectClassNameCol" as the column id.
                MVCViewGridHeaderColumn headerColumnObjectClassNameCol = new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectClassNameCol");
                headerColumnObjectClassNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thObjectClassNameCol";
                headerColumnObjectClassNameCol.Text = new StringValueWrapper("ObjectClassName");
                headerColumnObjectClassNameCol.DisplayOrderBy = true;
            
                // The button text is a non-breaking space, and the CSS class is chosen further
                // down from the current order, as for the name column.
                headerColumnObjectClassNameCol.OrderByButton = new MVCViewButton(null);
                headerColumnObjectClassNameCol.OrderByButton.Controller = this;
                headerColumnObjectClassNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                
                #region Configure trigger ResultListOrderBy
                
                // A separate trigger instance is created for this column, so adding its "sort"
                // argument later does not touch the name column's trigger.
                var onClickTriggerResultListOrderByObjectClassNameCol = new MVCViewElementCallActionTrigger();
                onClickTriggerResultListOrderByObjectClassNameCol.AreaName = AREA_NAME;
                onClickTriggerResultListOrderByObjectClassNameCol.ControllerName = "ObjectContextManagementBulkAction";
                onClickTriggerResultListOrderByObjectClassNameCol.ActionName = "ResultListOrderBy";
                
                onClickTriggerResultListOrderByObjectClassNameCol.UseAjax = true;
                
                // Only the first "columnId" value differs from the name column's list; every other
                // argument is read from the same model state.
                onClickTriggerResultListOrderByObjectClassNameCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument {Name = "columnId", Value = new MVCViewLiteralArgumentValue {Value = "ObjectClassNameCol"}},
                    new MVCViewArgument {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.AllWords2Search}},
                    new MVCViewArgument {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue {Value = Model.PageNumber}},
                    new MVCViewArgument {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.StartIdx}},
                    new MVCViewArgument {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.EndIdx}},
                    new MVCViewArgument {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPagingStyle}},
                    new MVCViewArgument {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue {Value = Model.DisplayAdvancedParams}},
                    new MVCViewArgument {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.OrderParam}},
                    new MVCViewArgument {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchExecuted}},
                    new MVCViewArgument {Name = "Name", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.Name}},
                    new MVCViewArgument {Name = "FieldName", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.FieldName}},
                    new MVCViewArgument {Name = "ObjectClassName", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.ObjectClassName}},
                    new MVCViewArgument {Name = "Perspective", Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPerspective}},
                    new MVCViewArgument {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue {GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}});
                
                // As with the name column, the "sort" argument is added to this trigger further
                // down, after every header column has been created.
                headerColumnObjectClassNameCol.OrderByButton.OnClick.Add(onClickTriggerResultListOrderByObjectClassNameCol);
                
                #endregion
                // This is the last header column with a sort button; the three columns that follow
                // are added without one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnObjectClassNameCol);
                
                // The field-name column gets only an id and a caption, with DisplayOrderBy set to
                // false.
                MVCViewGridHeaderColumn headerColumnFieldNameCol = new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFieldNameCol");
                headerColumnFieldNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFieldNameCol";
                headerColumnFieldNameCol.Text = new StringValueWrapper("FieldName");
                // With DisplayOrderBy false and no OrderByButton, this column cannot be sorted
                // from its header.
                headerColumnFieldNameCol.DisplayOrderBy = false;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnFieldNameCol);
                
                // The activation-state column follows the same pattern: caption only, no sort
                // control.
                MVCViewGridHeaderColumn headerColumnActivationStateCol = new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol");
                headerColumnActivationStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
                headerColumnActivationStateCol.Text = new StringValueWrapper("Activation State");
                headerColumnActivationStateCol.DisplayOrderBy = false;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnActivationStateCol);
                
                // The detail column header has a null name and empty text. Its 1% width matches
                // the width given to its cells in the row creator.
                MVCViewGridHeaderColumn headerColumnObjectContextDetailCol = new MVCViewGridHeaderColumn(null);
                headerColumnObjectContextDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thObjectContextDetailCol";
                headerColumnObjectContextDetailCol.Text = new StringValueWrapper("");
                headerColumnObjectContextDetailCol.DisplayOrderBy = false;
                // The header's 1% width keeps the column narrow, and each row cell below sets the
                // same 1% width.
                headerColumnObjectContextDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnObjectContextDetailCol);
                
                // Format header columns that represent column with order by button
                
                onClickTriggerResultListOrderByNameCol.Arguments.Add(new MVCViewArgument {Name = "sort", Value = new MVCViewLiteralArgumentValue {Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
                // Only the two Name values pick a direction class. For example, with OrderParam
                // NameDESC the name button gets "OrderByButtonDESC", and the object-class switch
                // below falls to its default "OrderByButton".
                switch (Model.SearchCriteria.Value.OrderParam.Value) {
                	case Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract.NameASC:
                		headerColumnNameCol.OrderByButton.CssClass = "OrderByButtonASC";
                		break;
                	case Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract.NameDESC:
                		headerColumnNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
                		break;
                	default:
                		headerColumnNameCol.OrderByButton.CssClass = "OrderByButton";
                		break;
                }
                // The same prefix-plus-SwapSortOrder rule applies, with the prefix
                // "ObjectClassName".
                onClickTriggerResultListOrderByObjectClassNameCol.Arguments.Add(new MVCViewArgument {Name = "sort", Value = new MVCViewLiteralArgumentValue {Value = "ObjectClassName" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
                // This switch is independent of the one above: at most one of the two buttons gets
                // a direction class, and any order parameter that isn't ObjectClassNameASC or
                // ObjectClassNameDESC leaves this button on "OrderByButton".
                switch (Model.SearchCriteria.Value.OrderParam.Value) {
                	case Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract.ObjectClassNameASC:
                		headerColumnObjectClassNameCol.OrderByButton.CssClass = "OrderByButtonASC";
                		break;
                	case Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract.ObjectClassNameDESC:
                		headerColumnObjectClassNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
                		break;
                	default:
                		headerColumnObjectClassNameCol.OrderByButton.CssClass = "OrderByButton";
                		break;
                }
                
                #region Configure row creator
                
                // The delegate is only stored here and runs later, once per result item, with that
                // item's zero-based row index. The index keeps element ids unique across rows; for
                // row 3 the checkbox id ends in "_chkCheck_3".
                MVCViewGridRowCreator<MetaObjectContextSearchQueryResultSetModelValueNode> resultListRowCreator = new MVCViewGridRowCreator<MetaObjectContextSearchQueryResultSetModelValueNode>((int rowIdxResultList, MetaObjectContextSearchQueryResultSetModelValueNode item) => {
                    // Each row is tied to this grid and its index, and every cell created below is
                    // in turn tied to this row.
                    MVCViewGridRow gridRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                    
                    gridRow.Controller = this;
                    // Row visibility copies the grid's IsVisible at the time the row is created,
                    // not at the time the grid was built.
                    gridRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    
                    MVCViewGridColumn columnCheck2 = new MVCViewGridColumn(gridRow);
                    columnCheck2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                    columnCheck2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                    columnCheck2.CssClass = "GridSelectionCell";
                    
                    // The selection cell is added first so that it lines up with the check header
                    // column added first above.
                    gridRow.Columns.Add(columnCheck2);

                    // Ids carry the row index, but the Name stays the same for every row, so all
                    // row checkboxes post under one shared field name.
                    MVCViewCheckBox viewCheckBoxCheck2 = new MVCViewCheckBox(null);
                    viewCheckBoxCheck2.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{rowIdxResultList}";
                    viewCheckBoxCheck2.IsVisible = BooleanValueWrapper.TRUE;
                    viewCheckBoxCheck2.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                    // A row starts checked when the model's MetaObjectContextsSelected has a value
                    // and any entry equals this item's Id value. This keeps earlier selections
                    // shown when rows are rebuilt, for example after paging. When the list has no
                    // value, every box starts unchecked.
                    viewCheckBoxCheck2.IsChecked = Model.MetaObjectContextsSelected.HasValue && Model.MetaObjectContextsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
                    
                    viewCheckBoxCheck2.Controller = this;
                    columnCheck2.Elements.Add(viewCheckBoxCheck2);
                    // The hidden field sits in the same selection cell and carries the item's Id
                    // under a name shared by all rows, next to the checkbox.
                    MVCViewHidden hiddenHiddenField2 = new MVCViewHidden(null);
                    hiddenHiddenField2.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{rowIdxResultList}_chkCheck_hdfRowValue";
                    hiddenHiddenField2.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
                    // The value is the item's Id node itself, the same Id that the IsChecked test
                    // above compares against.
                    hiddenHiddenField2.Value = item.Value.Id;
                    
                    hiddenHiddenField2.Controller = this;
                    columnCheck2.Elements.Add(hiddenHiddenField2);
                    
                    // From here on, each data cell follows the same pattern: create the column for
                    // this row, set its id and HeaderId, add it to the row, then let a per-column
                    // helper build the content from the item and row index.
                    MVCViewGridColumn columnNameCol = new MVCViewGridColumn(gridRow);
                    columnNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                    columnNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                    
                    gridRow.Columns.Add(columnNameCol);
                    
                    // The helper receives the column, the item and the row index, and the span it
                    // returns is added to the column's elements.
                    MVCViewSpan viewSpanNameColMatchingResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(columnNameCol, item, rowIdxResultList);
                    
                    columnNameCol.Elements.Add(viewSpanNameColMatchingResultName);
                    
                    MVCViewGridColumn columnObjectClassNameCol = new MVCViewGridColumn(gridRow);
                    columnObjectClassNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thObjectClassNameCol";
                    columnObjectClassNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thObjectClassNameCol";
                    
                    gridRow.Columns.Add(columnObjectClassNameCol);
                    
                    // The object-class content comes from its own helper with the same three
                    // arguments.
                    MVCViewSpan viewSpanObjectClassNameColMatchingResultObjectClassName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListObjectClassNameColMatchingResultObjectClassNameElement(columnObjectClassNameCol, item, rowIdxResultList);
                    
                    columnObjectClassNameCol.Elements.Add(viewSpanObjectClassNameColMatchingResultObjectClassName);
                    
                    MVCViewGridColumn columnFieldNameCol = new MVCViewGridColumn(gridRow);
                    columnFieldNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thFieldNameCol";
                    columnFieldNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFieldNameCol";
                    
                    gridRow.Columns.Add(columnFieldNameCol);
                    
                    // The field-name column has no sort button in its header, but its content is
                    // built the same way as the other columns.
                    MVCViewSpan viewSpanFieldNameColMatchingResultFieldName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFieldNameColMatchingResultFieldNameElement(columnFieldNameCol, item, rowIdxResultList);
                    
                    columnFieldNameCol.Elements.Add(viewSpanFieldNameColMatchingResultFieldName);
                    
                    MVCViewGridColumn columnActivationStateCol = new MVCViewGridColumn(gridRow);
                    columnActivationStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol";
                    columnActivationStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
                    
                    gridRow.Columns.Add(columnActivationStateCol);
                    
                    // The activation-state content is built by its own helper, like the other data
                    // columns.
                    MVCViewSpan viewSpanActivationStateColMatchingResultActivationState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(columnActivationStateCol, item, rowIdxResultList);
                    
                    columnActivationStateCol.Elements.Add(viewSpanActivationStateColMatchingResultActivationState);
                    
                    MVCViewGridColumn columnObjectContextDetailCol = new MVCViewGridColumn(gridRow);
                    columnObjectContextDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thObjectContextDetailCol";
                    columnObjectContextDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thObjectContextDetailCol";
                    // The cell width is set again here so that the detail cells keep the 1% width
                    // given to their header.
                    columnObjectContextDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    
                    gridRow.Columns.Add(columnObjectContextDetailCol);
                    
                    // The detail column holds a link rather than a span; its helper also receives
                    // the column, item and row index.
                    MVCViewLink viewLinkObjectContextDetailColObjectContextDetailCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListObjectContextDetailColObjectContextDetailColLinkElement(columnObjectContextDetailCol, item, rowIdxResultList);
                    
                    columnObjectContextDetailCol.Elements.Add(viewLinkObjectContextDetailColObjectContextDetailCol);
                    // The returned row goes to the grid's row machinery below, which calls this
                    // delegate for each item.
                    return gridRow;
                });
                // The collection row creator pairs the MatchingResult node with the per-item
                // delegate, so rows are built from the result's items only when the grid asks for
                // them.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<MetaObjectContextSearchQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchQueryResultSetModel>(Model.MatchingResult, resultListRowCreator);
                #endregion
                
                // The node identifier is assigned only when MatchingResult exists and is enabled.
                if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled) {
                    var viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The identifier's Name is set to exactly the grid's element Id, which links
                    // the model node to this grid element.
                    viewElementNodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    Model.MatchingResult.NodeId = viewElementNodeIdentifier;
                }
            }
        }
    }
}
