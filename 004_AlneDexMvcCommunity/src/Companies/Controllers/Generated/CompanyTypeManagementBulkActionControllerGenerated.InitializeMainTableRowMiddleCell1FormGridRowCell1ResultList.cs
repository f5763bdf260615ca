/*
 * Builds, once per controller instance, the multi-select result grid that lists the model's
 * company type search matches on the bulk action page. The grid reads its rows from
 * Model.MatchingResult and gets two paginators that post back to ResultListGoToPage. It gets six
 * header columns, and the Ref and Name columns send Ajax calls to ResultListOrderBy. A row-creator
 * lambda builds each row from one result item: a selection checkbox with a hidden Id, four data
 * cells filled by per-column helper methods, and a detail link. The finished grid is stored in a
 * field that is also the guard, so later calls reuse it.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
//Got common function using
using Fenlalio.CommonLibrary.Common;
//Pagination dependancies using
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
//Input filter elements
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
//Action filter elements
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
//Expressions
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
//MVCCommon 
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.OperationResult;
//
using AlneDex.CommonBusiness.Mvc.Companies;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.LogManager;
// Start of user code App.Community.MvcController.Controller.Imports
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.CommonBusiness.Services.Contracts.Companies;
using AlneDex.CommonBusiness.Services.Contracts.Referencedata;
using AlneDex.CommonBusiness.DataContracts.Archive;
using AlneDex.Services.Community.Contracts.Companies;
using System.Net.NetworkInformation;
using Fenlalio.CommonLibrary.DataContracts.Reports;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.CommonBusiness.DataContracts.Companies.Search;
// End of user code

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{    
    /// <summary>
    /// Commmunity.Companies.CompanyTypeManagementBulkAction Class
    /// </summary>
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
    {
        /// <summary>
        /// InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The field doubles as the "already built" flag. When it is set, the whole method is
            // skipped, so model changes made after the first call are not picked up by a second
            // call on the same controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // Create Element
                StringValueWrapper stringValueWrapper;
                // One empty wrapper instance is shared as both HelpText and Title of the grid.
                stringValueWrapper = new StringValueWrapper("");
                MVCViewNumberedPaginatorGrid numberedPaginator;
                MVCViewGradualBindPaginatorGrid gradualPaginator;
                MVCViewGridHeaderColumn gridHeaderColumn;
                MVCViewElementCallActionTrigger viewElementCallActionTrigger;
                MVCViewGridHeaderColumn referenceHeaderColumn;
                MVCViewElementCallActionTrigger referenceOrderByTrigger;
                MVCViewGridHeaderColumn nameHeaderColumn;
                MVCViewElementCallActionTrigger nameOrderByTrigger;
                MVCViewGridRowCreator<CompanyTypeSearchQueryResultSetModelValueNode> gridRowCreator;
                MVCViewGrid grid;
                // The constructor key carries the page's full qualified prefix, while the Id set
                // below is the bare element id; both strings must stay in step with the other
                // element ids built in this method.
                grid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // Initialise Element
                grid.Controller = this;
                grid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is given as a lambda rather than a value, so the grid reads
                // Model.MatchingResult whenever it evaluates the lambda, not once here.
                grid.ValueNode = (() => Model.MatchingResult);
                // Attaches the grid under the form cell element; that parent field must already be
                // initialised before this method runs, otherwise ParentElement is null.
                grid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                grid.HelpText = stringValueWrapper;
                grid.Title = stringValueWrapper;
                grid.TableCssClass = @"FenlalioGrid";
                grid.IsSelectable = true;
                grid.IsMultiSelection = true;
                
                // The field is assigned before the paginators are created because their
                // constructors and the later steps reach the grid through this field rather than
                // through the local variable.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grid;
                
                // Paginators and the paging-style link are only added when the result set has a
                // value; with no value the grid still gets its columns and row creator but no
                // paging controls.
                if (Model.MatchingResult.Value != null)
                {
                    // The numbered paginator is sized from the result node's child count and its
                    // "has more" flag, and receives the grid it pages.
                    numberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginator.PostBackTrigger.ActionName = @"ResultListGoToPage";
                    numberedPaginator.PostBackTrigger.ControllerName = @"CompanyTypeManagementBulkAction";
                    // GetAllMvcViewArguments is called once per paginator, so each trigger holds
                    // its own argument collection from that call.
                    numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginator);
                    
                    // The gradual paginator is built from the same count, flag and grid, and posts
                    // to the same ResultListGoToPage action as the numbered one.
                    gradualPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    gradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualPaginator.PostBackTrigger.ActionName = @"ResultListGoToPage";
                    gradualPaginator.PostBackTrigger.ControllerName = @"CompanyTypeManagementBulkAction";
                    gradualPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualPaginator);
                    
                    // Of the two paginators added, the gradual one is made active here, whatever
                    // the model's CurrentPagingStyle holds.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualPaginator;
                    
                    // The paging-style link must be initialised first, because the next line reads
                    // the field that this call fills and hands it to the grid as its
                    // ChangePagingStyleButton.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                    
                }
                
                // The first header column sits above the selection checkboxes. It has a plain key,
                // empty text, no ordering and takes 5 percent of the width.
                gridHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                
                gridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                gridHeaderColumn.Text = new StringValueWrapper("");
                gridHeaderColumn.DisplayOrderBy = false;
                // Header widths in order are 5, 15, 25, 20, 20 and 1 percent, which adds up to 86
                // percent of the table.
                gridHeaderColumn.Width = new System.Web.UI.WebControls.Unit(5.0, UnitType.Percentage);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn);
                
                // The Ref column is one of two sortable columns. Its order-by button starts with a
                // non-breaking space as text, and its CSS class is chosen further down from the
                // current ordering.
                gridHeaderColumn = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol");
                
                gridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
                gridHeaderColumn.Text = new StringValueWrapper(@"Ref");
                gridHeaderColumn.DisplayOrderBy = true;
                // The button is created with a null argument and then bound to this controller,
                // like the other view elements in this method.
                gridHeaderColumn.OrderByButton = new MVCViewButton(null);
                // Initialise Element
                gridHeaderColumn.OrderByButton.Controller = this;
                gridHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                
                // Clicking the Ref order-by button runs this trigger, which calls
                // ResultListOrderBy on this controller by Ajax.
                viewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                // Initialise Element
                viewElementCallActionTrigger.AreaName = AREA_NAME;
                viewElementCallActionTrigger.ControllerName = @"CompanyTypeManagementBulkAction";
                viewElementCallActionTrigger.ActionName = @"ResultListOrderBy";
                viewElementCallActionTrigger.UseAjax = true;
                // The argument values are read from the model when this method runs. They carry
                // the column id "ReferenceCol", the search words, the paging state, each search
                // criterion, the perspective and a selection argument for this grid, so the
                // order-by call can rebuild the same search.
                viewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "ReferenceCol" } },
                    new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } },
                    new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } },
                    new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } },
                    new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } },
                    new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } },
                    new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } },
                    new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } },
                    new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } },
                    new MVCViewArgument { Name = "Reference", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Reference } },
                    new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name } },
                    new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Description } },
                    new MVCViewArgument { Name = "CompanyTypeProfile", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CompanyTypeProfile } },
                    new MVCViewArgument { Name = "State", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.State } },
                    new MVCViewArgument { Name = "Perspective", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPerspective } },
                    new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }
                });
                
                // Registers the trigger as the button's click action; without it the sortable
                // header does nothing.
                gridHeaderColumn.OrderByButton.OnClick.Add(viewElementCallActionTrigger);
                
                gridHeaderColumn.Width = new System.Web.UI.WebControls.Unit(15.0, UnitType.Percentage);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn);
                // Keeps the Ref column and its trigger in their own variables, because
                // gridHeaderColumn and viewElementCallActionTrigger are reused for the next
                // columns. The sort argument and button class are added to them only after all
                // columns exist.
                referenceHeaderColumn = gridHeaderColumn;
                referenceOrderByTrigger = viewElementCallActionTrigger;
                
                // The Name column is built the same way as Ref but with column id "NameCol" and 25
                // percent width. It keeps its column and trigger for the same later step.
                gridHeaderColumn = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                
                gridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                gridHeaderColumn.Text = new StringValueWrapper(@"Name");
                gridHeaderColumn.DisplayOrderBy = true;
                gridHeaderColumn.OrderByButton = new MVCViewButton(null);
                // Initialise Element
                gridHeaderColumn.OrderByButton.Controller = this;
                gridHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                
                viewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                // Initialise Element
                viewElementCallActionTrigger.AreaName = AREA_NAME;
                viewElementCallActionTrigger.ControllerName = @"CompanyTypeManagementBulkAction";
                viewElementCallActionTrigger.ActionName = @"ResultListOrderBy";
                viewElementCallActionTrigger.UseAjax = true;
                // The argument list matches the Ref trigger entry for entry except for columnId.
                // Any search field added to one list must also be added to the other, or that
                // order-by call would drop it.
                viewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "NameCol" } },
                    new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } },
                    new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } },
                    new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } },
                    new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } },
                    new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } },
                    new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } },
                    new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } },
                    new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } },
                    new MVCViewArgument { Name = "Reference", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Reference } },
                    new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name } },
                    new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Description } },
                    new MVCViewArgument { Name = "CompanyTypeProfile", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CompanyTypeProfile } },
                    new MVCViewArgument { Name = "State", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.State } },
                    new MVCViewArgument { Name = "Perspective", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPerspective } },
                    new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }
                });
                
                gridHeaderColumn.OrderByButton.OnClick.Add(viewElementCallActionTrigger);
                
                gridHeaderColumn.Width = new System.Web.UI.WebControls.Unit(25.0, UnitType.Percentage);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn);
                nameHeaderColumn = gridHeaderColumn;
                nameOrderByTrigger = viewElementCallActionTrigger;
                
                // CompanyTypeProfile and State are display-only headers with DisplayOrderBy false,
                // so no button or trigger is built for them.
                gridHeaderColumn = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyTypeProfileCol");
                
                gridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyTypeProfileCol";
                gridHeaderColumn.Text = new StringValueWrapper(@"CompanyTypeProfile");
                gridHeaderColumn.DisplayOrderBy = false;
                gridHeaderColumn.Width = new System.Web.UI.WebControls.Unit(20.0, UnitType.Percentage);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn);
                
                gridHeaderColumn = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                
                gridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                gridHeaderColumn.Text = new StringValueWrapper(@"State");
                gridHeaderColumn.DisplayOrderBy = false;
                gridHeaderColumn.Width = new System.Web.UI.WebControls.Unit(20.0, UnitType.Percentage);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn);
                
                // The detail link column has a null key, empty text, no ordering and 1 percent
                // width.
                gridHeaderColumn = new MVCViewGridHeaderColumn(null);
                
                gridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                gridHeaderColumn.Text = new StringValueWrapper("");
                gridHeaderColumn.DisplayOrderBy = false;
                gridHeaderColumn.Width = new System.Web.UI.WebControls.Unit(1.0, UnitType.Percentage);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumn);
                
                // Appends a "sort" argument whose value is "Reference" followed by whatever
                // SwapSortOrder returns for the current OrderParam value. The result is added to
                // the argument collection already held by the Ref trigger.
                referenceOrderByTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = @"Reference" + SwapSortOrder<CompanyTypeSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) } });
                // The button class reflects the current ordering. ReferenceColAsc gives
                // OrderByButtonASC, ReferenceColDesc gives OrderByButtonDESC, and any other value
                // gives plain OrderByButton. For example, when the search is ordered by NameColAsc
                // the Ref button gets OrderByButton.
                if (Model.SearchCriteria.Value.OrderParam.Value == CompanyTypeSearchOrderParamDataContract.ReferenceColAsc)
                {
                    referenceHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == CompanyTypeSearchOrderParamDataContract.ReferenceColDesc)
                {
                    referenceHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    referenceHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }
                
                // The Name trigger gets its own "sort" value, built as "Name" followed by the same
                // SwapSortOrder result.
                nameOrderByTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = @"Name" + SwapSortOrder<CompanyTypeSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) } });
                // The same three-way choice applies for the Name button. Continuing the example,
                // NameColAsc gives this button OrderByButtonASC, so only the column that drives
                // the current ordering shows a direction.
                if (Model.SearchCriteria.Value.OrderParam.Value == CompanyTypeSearchOrderParamDataContract.NameColAsc)
                {
                    nameHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == CompanyTypeSearchOrderParamDataContract.NameColDesc)
                {
                    nameHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    nameHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }
                
                // The lambda builds one row from its row index and result item. It adds six cells
                // in the same order as the six header columns, and each cell's HeaderId points
                // back to the matching header Id. Adding, removing or reordering a cell here needs
                // the same change in the header columns above.
                gridRowCreator = new MVCViewGridRowCreator<CompanyTypeSearchQueryResultSetModelValueNode>((rowIdxResultList, item) => {
        // The row copies the grid's IsVisible at the time the row is built, rather than keeping a
        // link to it.
        var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this, IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible };
        
        var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCheck = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow, null);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCheck.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCheck.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
        // The selection cell is the only cell without a width; it relies on the 5 percent set on
        // its header.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCheck.CssClass="GridSelectionCell";
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCheck);
        var tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck = new MVCViewCheckBox(null);
        // Initialise Element
        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck.IsVisible = BooleanValueWrapper.TRUE;
        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
        // A row starts checked only when CompanyTypesSelected has a value and one of its entries
        // equals this item's Id value. When there is no selection, every box starts unchecked.
        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck.IsChecked = Model.CompanyTypesSelected.HasValue && Model.CompanyTypesSelected.Value.Any(obj => obj.Value == item.Value.Id.Value);
        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck.Controller = this;
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCheck.Elements.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck);
        // The hidden field stores the item's Id next to the checkbox, so each selectable row
        // carries the id of the company type it shows. Its Id embeds the row index and its Name is
        // shared by every row.
        var tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck_hdfRowValue = new MVCViewHidden(null);
        // Initialise Element
        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck_hdfRowValue.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck_hdfRowValue.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck_hdfRowValue.Value = item.Value.Id;
        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck_hdfRowValue.Controller = this;
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCheck.Elements.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_chkCheck_hdfRowValue);
        
        var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdReferenceCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow, null);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdReferenceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol";
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdReferenceCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdReferenceCol.Width = new System.Web.UI.WebControls.Unit(15.0, UnitType.Percentage);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdReferenceCol);
        // Each data cell's content comes from a per-column helper. The helper is given the cell,
        // the current item and the row index, and the element it returns is then added to the
        // cell.
        var tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_matchingResult_reference = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdReferenceCol, item, rowIdxResultList);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdReferenceCol.Elements.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_matchingResult_reference);
        
        var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdNameCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow, null);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdNameCol.Width = new System.Web.UI.WebControls.Unit(25.0, UnitType.Percentage);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdNameCol);
        var tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_matchingResult_name = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdNameCol, item, rowIdxResultList);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdNameCol.Elements.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_matchingResult_name);
        
        var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCompanyTypeProfileCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow, null);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCompanyTypeProfileCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCompanyTypeProfileCol";
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCompanyTypeProfileCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyTypeProfileCol";
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCompanyTypeProfileCol.Width = new System.Web.UI.WebControls.Unit(20.0, UnitType.Percentage);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCompanyTypeProfileCol);
        var tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyTypeProfileCol_matchingResult_companyTypeProfile = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyTypeProfileColMatchingResultCompanyTypeProfileElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCompanyTypeProfileCol, item, rowIdxResultList);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdCompanyTypeProfileCol.Elements.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyTypeProfileCol_matchingResult_companyTypeProfile);
        
        // The State cell follows the same pattern with a 20 percent width that matches its header.
        var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdStateCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow, null);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdStateCol.Width = new System.Web.UI.WebControls.Unit(20.0, UnitType.Percentage);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdStateCol);
        var tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_matchingResult_state = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdStateCol, item, rowIdxResultList);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdStateCol.Elements.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_matchingResult_state);
        
        var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdDetailCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow, null);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdDetailCol.Width = new System.Web.UI.WebControls.Unit(1.0, UnitType.Percentage);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdDetailCol);
        // The detail link for the row is built by its own helper from the same cell, item and row
        // index.
        var tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trRow_tdDetailCol_detailColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdDetailCol, item, rowIdxResultList);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRowTdDetailCol.Elements.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trRow_tdDetailCol_detailColLink);
        
        // The row is returned to the row creator. The helper elements are already in its columns.
        return _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrRow; 
    });
                // The grid's rows are produced by pairing Model.MatchingResult with the lambda
                // above. No rows are built at this point; the lambda only runs when the row
                // creator asks for them.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyTypeSearchQueryResultSetModelValueNode, CompanyTypeSearchQueryResultSetModel>(Model.MatchingResult, gridRowCreator);
                
                // Only when MatchingResult exists and is enabled does it get a node identifier
                // named after the grid's bare element id. This ties the model node to the element
                // that shows it, and a disabled node keeps whatever NodeId it had.
                if ((object.ReferenceEquals(Model.MatchingResult, null)==false) && (Model.MatchingResult.IsEnabled))
                {
                    MVCViewElementNodeIdentifier tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_Id = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_Id.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    Model.MatchingResult.NodeId = tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_Id;
                }
                
            }
        }
    }
}
