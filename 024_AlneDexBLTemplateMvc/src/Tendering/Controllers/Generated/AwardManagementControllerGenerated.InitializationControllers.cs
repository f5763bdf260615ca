/*
 * Builds the search result grid for the award management page, once per controller instance, and
 * stores it in a field that the rest of the page refers to. The grid reads its rows from
 * Model.MatchingResult and is hidden while custom search mode is on. When a result value exists,
 * it also gets numbered and gradual paginators plus a paging-style switch link. Three of its six
 * header columns carry order-by buttons that make AJAX calls to ResultListOrderBy with the current
 * search state and a sort argument, and each button's CSS class reflects the current OrderParam. A
 * row creator lambda builds six matching cells for each result item, and a node identifier named
 * after the grid is set on the result node when that node is enabled.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.BLTemplate.Services.Contracts.Community;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Community.Models;
using Fenlalio.ReferenceData.Mvc.ReferenceData;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using System;
using AlneDex.Services.Marketplace.Contracts.Community;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the generated AwardManagementControllerGenerated.
    /// </summary>
    public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AwardManagementModel>
    {
		#region Initialization controllers

		#region Initialization InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement

        /// <summary>
        /// Initializes the TableMainTable_trRowMiddle_tdCell1_TableForm_trGridRow_tdCell1_GrdResultList element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The null guard makes this lazy. Only the first call builds the grid and reads the
            // search criteria into the header triggers, and later calls return at once with
            // whatever was captured then. A model change after the first call is therefore not
            // reflected in those arguments.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // One empty wrapper is shared by HelpText and Title below, so both start empty and
                // point to the same instance.
                StringValueWrapper helpWrapper = new StringValueWrapper("");
                // The constructor takes the grid key qualified with
                // "BusinessLine.Tendering.AwardManagement.", and the Id set next is the part after
                // that prefix.
                MVCViewGrid mVCViewGrid = new MVCViewGrid("BusinessLine.Tendering.AwardManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                mVCViewGrid.Controller = this;
                mVCViewGrid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a delegate, so Model.MatchingResult is read each time the grid asks
                // for its data, not captured now.
                mVCViewGrid.ValueNode = () => { return this.Model.MatchingResult; };
                // Visibility is also a delegate that is evaluated on each read. The grid shows
                // only while CustomSearchMode is false and hides when it turns true.
                mVCViewGrid.IsVisible = new DelegateValueWrapper<bool?>(() => { return !this.Model.CustomSearchMode.Value.Value; });
                // The parent cell field is read as it is at this moment. If that cell has not been
                // initialized before this method runs, ParentElement is stored as null.
                mVCViewGrid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                mVCViewGrid.HelpText = helpWrapper;
                mVCViewGrid.Title = helpWrapper;
                mVCViewGrid.TableCssClass = "FenlalioGrid";
                mVCViewGrid.IsSelectable = false;
                // The grid is stored in its field before the paginators are created, because their
                // constructors and the paging-style assignment read the grid through this field
                // rather than the local variable.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = mVCViewGrid;
                // Paging is set up only when the result node holds a value. With a null value the
                // grid has no paginators, no active paginator and no change-paging-style button,
                // but it still gets its header columns and row creator.
                if (this.Model.MatchingResult.Value != null)
                {
                    // The numbered paginator is given the total child count and the has-more flag
                    // of the current result, both read now. It is tied to this grid instance.
                    MVCViewNumberedPaginatorGrid numberPaginator = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Page changes post back to the ResultListGoToPage action of the
                    // AwardManagement controller in this area, carrying every argument
                    // GetAllMvcViewArguments returns at this point.
                    numberPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    numberPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    numberPaginator.PostBackTrigger.ControllerName = "AwardManagement";
                    numberPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberPaginator);
                    // The gradual paginator takes the same count, flag and grid, and posts to the
                    // same ResultListGoToPage action. The two differ only in their type.
                    MVCViewGradualBindPaginatorGrid gradualPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    gradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    gradualPaginator.PostBackTrigger.ControllerName = "AwardManagement";
                    gradualPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualPaginator);
                    // Both paginators stay in the Paginators list, but the gradual one is active
                    // at first. Which style is shown can be switched through the link set up next.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualPaginator;
                    // The link must be initialized before the next line reads its field. If the
                    // order were reversed, ChangePagingStyleButton would be set to null.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // First header column, for the award unique identifier. It is sortable, and its Id
                // is referenced by the matching row cell's HeaderId.
                MVCViewGridHeaderColumn mVCViewGridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol");
                mVCViewGridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
                mVCViewGridHeaderColumn.Text = new StringValueWrapper("Award Unique Identifier");
                // An order-by button is shown for this column. Its text is a non-breaking space,
                // so the button has no visible label, and the look comes from the CSS class chosen
                // further down.
                mVCViewGridHeaderColumn.DisplayOrderBy = true;
                mVCViewGridHeaderColumn.OrderByButton = new MVCViewButton(null);
                mVCViewGridHeaderColumn.OrderByButton.Controller = this;
                mVCViewGridHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Clicking the button makes an AJAX call to ResultListOrderBy. The arguments that
                // follow repeat the search state so the action can rebuild the same query with a
                // new order.
                MVCViewElementCallActionTrigger jsElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                jsElementCallActionTrigger.AreaName = AREA_NAME;
                jsElementCallActionTrigger.ControllerName = "AwardManagement";
                jsElementCallActionTrigger.ActionName = "ResultListOrderBy";
                jsElementCallActionTrigger.UseAjax = true;
                // There are fourteen arguments. columnId names the clicked column, and the other
                // thirteen copy the search criteria, paging values and flags read from the model
                // while this method runs. The same list is built again for the other two sortable
                // columns, and only columnId differs.
                jsElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "UniqueIdentifierCol" } },
            new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search } },
            new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber } },
            new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx } },
            new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx } },
            new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle } },
            new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams } },
            new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam } },
            new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted } },
            new MVCViewArgument() { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier } },
            new MVCViewArgument() { Name = "BuyerDossierUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier } },
            new MVCViewArgument() { Name = "RequestUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.RequestUniqueIdentifier } },
            new MVCViewArgument() { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom } },
            new MVCViewArgument() { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo } }});
                // The trigger is attached to the button's click. Its "sort" argument is added only
                // after all header columns exist, further down.
                mVCViewGridHeaderColumn.OrderByButton.OnClick.Add(jsElementCallActionTrigger);
                // Widths add up as four data columns at 20% and two link columns at 1%, which is
                // 82% in total. The row cells below use the same widths so they line up with their
                // headers.
                mVCViewGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mVCViewGridHeaderColumn);
                // Second header column, for the request. Its columnId is
                // "RequestUniqueIdentifierCol", while the sort value appended later starts with
                // "RequestReference".
                MVCViewGridHeaderColumn mVCViewGridHeaderColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestUniqueIdentifierCol");
                mVCViewGridHeaderColumn1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestUniqueIdentifierCol";
                mVCViewGridHeaderColumn1.Text = new StringValueWrapper("Request");
                mVCViewGridHeaderColumn1.DisplayOrderBy = true;
                mVCViewGridHeaderColumn1.OrderByButton = new MVCViewButton(null);
                mVCViewGridHeaderColumn1.OrderByButton.Controller = this;
                mVCViewGridHeaderColumn1.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger jsElementCallActionTrigger1 = new MVCViewElementCallActionTrigger();
                jsElementCallActionTrigger1.AreaName = AREA_NAME;
                jsElementCallActionTrigger1.ControllerName = "AwardManagement";
                jsElementCallActionTrigger1.ActionName = "ResultListOrderBy";
                jsElementCallActionTrigger1.UseAjax = true;
                // The same fourteen arguments as the first column, with only columnId changed.
                jsElementCallActionTrigger1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "RequestUniqueIdentifierCol" } },
            new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search } },
            new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber } },
            new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx } },
            new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx } },
            new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle } },
            new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams } },
            new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam } },
            new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted } },
            new MVCViewArgument() { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier } },
            new MVCViewArgument() { Name = "BuyerDossierUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier } },
            new MVCViewArgument() { Name = "RequestUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.RequestUniqueIdentifier } },
            new MVCViewArgument() { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom } },
            new MVCViewArgument() { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo } }});
                mVCViewGridHeaderColumn1.OrderByButton.OnClick.Add(jsElementCallActionTrigger1);
                mVCViewGridHeaderColumn1.Width = new System.Web.UI.WebControls.Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mVCViewGridHeaderColumn1);
                // Third header column, for the buyer dossier. Its sort value appended later starts
                // with "BuyerDossierReference".
                MVCViewGridHeaderColumn mVCViewGridHeaderColumn2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyerDossierUniqueIdentifierCol");
                mVCViewGridHeaderColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBuyerDossierUniqueIdentifierCol";
                mVCViewGridHeaderColumn2.Text = new StringValueWrapper("Buyer Dossier");
                mVCViewGridHeaderColumn2.DisplayOrderBy = true;
                mVCViewGridHeaderColumn2.OrderByButton = new MVCViewButton(null);
                mVCViewGridHeaderColumn2.OrderByButton.Controller = this;
                mVCViewGridHeaderColumn2.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger jsElementCallActionTrigger2 = new MVCViewElementCallActionTrigger();
                jsElementCallActionTrigger2.AreaName = AREA_NAME;
                jsElementCallActionTrigger2.ControllerName = "AwardManagement";
                jsElementCallActionTrigger2.ActionName = "ResultListOrderBy";
                jsElementCallActionTrigger2.UseAjax = true;
                // The same fourteen arguments again, with columnId set to
                // "BuyerDossierUniqueIdentifierCol".
                jsElementCallActionTrigger2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "BuyerDossierUniqueIdentifierCol" } },
            new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search } },
            new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber } },
            new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx } },
            new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx } },
            new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle } },
            new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams } },
            new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam } },
            new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted } },
            new MVCViewArgument() { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier } },
            new MVCViewArgument() { Name = "BuyerDossierUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier } },
            new MVCViewArgument() { Name = "RequestUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.RequestUniqueIdentifier } },
            new MVCViewArgument() { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom } },
            new MVCViewArgument() { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo } }});
                mVCViewGridHeaderColumn2.OrderByButton.OnClick.Add(jsElementCallActionTrigger2);
                mVCViewGridHeaderColumn2.Width = new System.Web.UI.WebControls.Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mVCViewGridHeaderColumn2);
                // The state column is not sortable. It has no order-by button, and its header text
                // is the literal "StateLabel".
                MVCViewGridHeaderColumn mVCViewGridHeaderColumn3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                mVCViewGridHeaderColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                mVCViewGridHeaderColumn3.Text = new StringValueWrapper("StateLabel");
                mVCViewGridHeaderColumn3.DisplayOrderBy = false;
                mVCViewGridHeaderColumn3.Width = new System.Web.UI.WebControls.Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mVCViewGridHeaderColumn3);
                // The edit and view columns have a null key, empty header text and 1% width. They
                // only hold the per-row links and cannot be sorted.
                MVCViewGridHeaderColumn mVCViewGridHeaderColumn4 = new MVCViewGridHeaderColumn(null);
                mVCViewGridHeaderColumn4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                mVCViewGridHeaderColumn4.Text = new StringValueWrapper("");
                mVCViewGridHeaderColumn4.DisplayOrderBy = false;
                mVCViewGridHeaderColumn4.Width = new System.Web.UI.WebControls.Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mVCViewGridHeaderColumn4);
                MVCViewGridHeaderColumn mVCViewGridHeaderColumn5 = new MVCViewGridHeaderColumn(null);
                mVCViewGridHeaderColumn5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                mVCViewGridHeaderColumn5.Text = new StringValueWrapper("");
                mVCViewGridHeaderColumn5.DisplayOrderBy = false;
                mVCViewGridHeaderColumn5.Width = new System.Web.UI.WebControls.Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mVCViewGridHeaderColumn5);
                // "sort" is appended as the fifteenth argument. Its value is the field name
                // followed by whatever SwapSortOrder returns for the current OrderParam, so the
                // same field name is sent whichever direction is active.
                jsElementCallActionTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "UniqueIdentifier" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) } });
                // The class is "OrderByButtonASC" when the list is ordered by UniqueIdentifierAsc
                // and "OrderByButtonDESC" for UniqueIdentifierDesc. It is plain "OrderByButton"
                // when OrderParam has no value or names another field. For example, with
                // RequestReferenceDesc this button is plain, the request button is DESC, and the
                // buyer dossier button is plain.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract.UniqueIdentifierAsc && (this.Model.SearchCriteria.Value.OrderParam.Value.HasValue))
                {
                    ((MVCViewElement)mVCViewGridHeaderColumn.OrderByButton).CssClass = "OrderByButtonASC";
                }
                else if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract.UniqueIdentifierDesc && (this.Model.SearchCriteria.Value.OrderParam.Value.HasValue))
                {
                    ((MVCViewElement)mVCViewGridHeaderColumn.OrderByButton).CssClass = "OrderByButtonDESC";
                }
                else
                {
                    ((MVCViewElement)mVCViewGridHeaderColumn.OrderByButton).CssClass = "OrderByButton";
                }
                // The same pattern applies to the request column, keyed on RequestReferenceAsc and
                // RequestReferenceDesc.
                jsElementCallActionTrigger1.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "RequestReference" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) } });
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract.RequestReferenceAsc && (this.Model.SearchCriteria.Value.OrderParam.Value.HasValue))
                {
                    ((MVCViewElement)mVCViewGridHeaderColumn1.OrderByButton).CssClass = "OrderByButtonASC";
                }
                else if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract.RequestReferenceDesc && (this.Model.SearchCriteria.Value.OrderParam.Value.HasValue))
                {
                    ((MVCViewElement)mVCViewGridHeaderColumn1.OrderByButton).CssClass = "OrderByButtonDESC";
                }
                else
                {
                    ((MVCViewElement)mVCViewGridHeaderColumn1.OrderByButton).CssClass = "OrderByButton";
                }
                // The same pattern applies to the buyer dossier column, keyed on
                // BuyerDossierReferenceAsc and BuyerDossierReferenceDesc.
                jsElementCallActionTrigger2.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "BuyerDossierReference" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) } });
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract.BuyerDossierReferenceAsc && (this.Model.SearchCriteria.Value.OrderParam.Value.HasValue))
                {
                    ((MVCViewElement)mVCViewGridHeaderColumn2.OrderByButton).CssClass = "OrderByButtonASC";
                }
                else if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract.BuyerDossierReferenceDesc && (this.Model.SearchCriteria.Value.OrderParam.Value.HasValue))
                {
                    ((MVCViewElement)mVCViewGridHeaderColumn2.OrderByButton).CssClass = "OrderByButtonDESC";
                }
                else
                {
                    ((MVCViewElement)mVCViewGridHeaderColumn2.OrderByButton).CssClass = "OrderByButton";
                }

                // The per-item row creator starts as null, so the block below assigns it on this
                // call.
                MVCViewGridRowCreator<AwardSearchQueryResultSetModelValueNode> MatchingResultValueNodeCustomIndexedRowCreator = null;
                if (MatchingResultValueNodeCustomIndexedRowCreator == null)
                {
                    // The lambda receives a row index and one result item, and returns a fully
                    // built row. It does nothing until the collection rows creator set up below
                    // invokes it.
                    MatchingResultValueNodeCustomIndexedRowCreator = new MVCViewGridRowCreator<AwardSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                    {
                        // Each row is bound to the grid field and its index. The index is also
                        // passed to every cell initializer, so that each cell can tell which row
                        // it belongs to.
                        MVCViewGridRow mVCViewGridRow1 = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                        mVCViewGridRow1.Controller = this;
                        MVCViewGridRow mVCViewGridRow = mVCViewGridRow1;
                        // The row uses the grid's own IsVisible wrapper instance, so rows hide and
                        // show together with the grid under the custom search mode rule.
                        mVCViewGridRow.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        // Each cell Id uses a "grdResultListtd_th" prefix, and its HeaderId equals
                        // the Id of the matching header column above. The header and cell Ids must
                        // be renamed together.
                        MVCViewGridColumn mVCViewGridColumn = new MVCViewGridColumn(mVCViewGridRow);
                        mVCViewGridColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol";
                        mVCViewGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
                        mVCViewGridColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                        mVCViewGridRow.Columns.Add(mVCViewGridColumn);
                        // The cell content is produced by a separate initializer that receives the
                        // cell, the item and the row index. The returned span is then added as the
                        // cell's only element.
                        MVCViewSpan UniqueIdentifierColMatchingResultUniqueIdentifierMvcSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(mVCViewGridColumn, item, rowIdxResultList);
                        mVCViewGridColumn.Elements.Add(UniqueIdentifierColMatchingResultUniqueIdentifierMvcSpan);
                        MVCViewGridColumn mVCViewGridColumn1 = new MVCViewGridColumn(mVCViewGridRow);
                        mVCViewGridColumn1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestUniqueIdentifierCol";
                        mVCViewGridColumn1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestUniqueIdentifierCol";
                        mVCViewGridColumn1.Width = new System.Web.UI.WebControls.Unit("20%");
                        mVCViewGridRow.Columns.Add(mVCViewGridColumn1);
                        MVCViewSpan RequestUniqueIdentifierColMatchingResultRequestReferenceMvcSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestUniqueIdentifierColMatchingResultRequestReferenceElement(mVCViewGridColumn1, item, rowIdxResultList);
                        mVCViewGridColumn1.Elements.Add(RequestUniqueIdentifierColMatchingResultRequestReferenceMvcSpan);
                        MVCViewGridColumn mVCViewGridColumn2 = new MVCViewGridColumn(mVCViewGridRow);
                        mVCViewGridColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBuyerDossierUniqueIdentifierCol";
                        mVCViewGridColumn2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBuyerDossierUniqueIdentifierCol";
                        mVCViewGridColumn2.Width = new System.Web.UI.WebControls.Unit("20%");
                        mVCViewGridRow.Columns.Add(mVCViewGridColumn2);
                        MVCViewSpan BuyerDossierUniqueIdentifierColMatchingResultBuyerDossierReferenceMvcSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBuyerDossierUniqueIdentifierColMatchingResultBuyerDossierReferenceElement(mVCViewGridColumn2, item, rowIdxResultList);
                        mVCViewGridColumn2.Elements.Add(BuyerDossierUniqueIdentifierColMatchingResultBuyerDossierReferenceMvcSpan);
                        // The state cell is filled by its own initializer, even though its header
                        // has no order-by button.
                        MVCViewGridColumn mVCViewGridColumn3 = new MVCViewGridColumn(mVCViewGridRow);
                        mVCViewGridColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                        mVCViewGridColumn3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                        mVCViewGridColumn3.Width = new System.Web.UI.WebControls.Unit("20%");
                        mVCViewGridRow.Columns.Add(mVCViewGridColumn3);
                        MVCViewSpan StateColMatchingResultStateLabelMvcSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateLabelElement(mVCViewGridColumn3, item, rowIdxResultList);
                        mVCViewGridColumn3.Elements.Add(StateColMatchingResultStateLabelMvcSpan);
                        MVCViewGridColumn mVCViewGridColumn4 = new MVCViewGridColumn(mVCViewGridRow);
                        mVCViewGridColumn4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                        mVCViewGridColumn4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                        mVCViewGridColumn4.Width = new System.Web.UI.WebControls.Unit("1%");
                        mVCViewGridRow.Columns.Add(mVCViewGridColumn4);
                        // The edit and view cells hold links rather than spans, each built from
                        // the same item and row index.
                        MVCViewLink EditColEditColLnkLinkElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(mVCViewGridColumn4, item, rowIdxResultList);
                        mVCViewGridColumn4.Elements.Add(EditColEditColLnkLinkElement);
                        MVCViewGridColumn mVCViewGridColumn5 = new MVCViewGridColumn(mVCViewGridRow);
                        mVCViewGridColumn5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
                        mVCViewGridColumn5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                        mVCViewGridColumn5.Width = new System.Web.UI.WebControls.Unit("1%");
                        mVCViewGridRow.Columns.Add(mVCViewGridColumn5);
                        MVCViewLink ViewColViewColLnkLinkElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(mVCViewGridColumn5, item, rowIdxResultList);
                        mVCViewGridColumn5.Elements.Add(ViewColViewColLnkLinkElement);
                        // The row is returned with all six cells, in the same order as the header
                        // columns.
                        return mVCViewGridRow;
                    });
                }

                MVCViewGridRowCreator<AwardSearchQueryResultSetModelValueNode> rowCreatorAwardSearchQueryResultSetModelValueNode;
                rowCreatorAwardSearchQueryResultSetModelValueNode = MatchingResultValueNodeCustomIndexedRowCreator;
                // The row creator wraps the result node together with the per-item lambda. It is
                // assigned even when the result value is null, so a grid with no results still has
                // a creator.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AwardSearchQueryResultSetModelValueNode, AwardSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreatorAwardSearchQueryResultSetModelValueNode);
                // The node identifier is attached only when the result node exists and is enabled.
                // A disabled node keeps whatever NodeId it already had.
                if (!System.Object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled)
                {
                    MVCViewElementNodeIdentifier matchingResultNodeIdentifierMvcVe = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    // The identifier's Name equals the grid Id, which links the result node to
                    // this grid element.
                    matchingResultNodeIdentifierMvcVe.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    this.Model.MatchingResult.NodeId = matchingResultNodeIdentifierMvcVe;
                }
            }
        }
		#endregion
		#endregion

        #region Initialization properties

        #endregion
    }
}
