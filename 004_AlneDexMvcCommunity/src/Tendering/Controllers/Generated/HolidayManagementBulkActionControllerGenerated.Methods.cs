/*
 * Builds the multi-select results grid for a holiday search page on its first call, using the
 * state in HolidayManagementBulkActionModel, and keeps it in a field for the rest of the
 * controller. Rows come from Model.MatchingResult through a row factory. For each item it lays out
 * a checkbox with a hidden holiday id, four data cells and a detail link, and hands each cell's
 * content to its own Initialize…Element method. Page changes post back to ResultListGoToPage
 * through two paginators. Each sortable header calls ResultListOrderBy over AJAX, sending the full
 * search state, the current selection and a sort value derived from the current order. The
 * containing cell's field must already be set, the paging-style link is initialized before it is
 * attached, and the method ends by writing a node identifier back into the model.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region HolidayManagementBulkActionController
    public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HolidayManagementBulkActionModel>
    {
        #region Methods

        /// <summary>
        /// Builds the results grid once and stores it in the field; later calls find the field set
        /// and do nothing. It wires paging, the sortable headers, the selection column and a row
        /// factory that builds one row per holiday in Model.MatchingResult.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Lazy guard. Everything below runs only on the first call, so it captures the model
            // state (search criteria, page, sort order) at that moment.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // The same empty wrapper serves as both help text and title, so changing one
                // changes the other.
                StringValueWrapper __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGrdTitle = new StringValueWrapper("");
                // Headers below use the "HolidayManagement" resource prefix while the grid uses
                // "HolidayManagementBulkAction". Keep each as it is so header texts resolve
                // against the same keys as before.
                MVCViewGrid __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Tendering.HolidayManagementBulkAction" + ".tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The same controller instance is assigned as Controller on the grid, on every
                // order-by button, on each row and on the row's checkbox and hidden field, so
                // every element built here refers back to this controller.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // This id string appears again, character for character, in the GetId call inside
                // every order-by selection argument and as the node identifier's Name near the
                // end. All copies have to change together, or those references no longer name this
                // grid.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // A lambda is assigned rather than the node itself. It reads Model.MatchingResult
                // each time it is invoked, so the grid sees whatever node the model holds at that
                // moment, not only the one present when the grid was built.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => Model.MatchingResult;
                // The parent is read from the containing cell's field at this moment, not through
                // a lambda. That field has to be set before this method runs, or the grid keeps a
                // null parent even if the cell is created afterwards.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGrdTitle;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListGrdTitle;
                // CSS class of the rendered table as a whole. The selection cells in each row get
                // their own class, GridSelectionCell, set inside the row factory.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Selection is switched on here together with multi-selection below. These two
                // flags line up with the checkbox column in every row and with the MultiSelection
                // = true flag in each order-by selection argument. Changing one without the others
                // leaves them disagreeing about how many rows can be picked.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = true;
                // Multi-selection is what lets several rows be checked at once, matching the
                // shared checkbox Name set per row and the HolidaysSelected list that restores the
                // checked state.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsMultiSelection = true;
                // The field is assigned here, before the paginators and the row lambda are built,
                // because both take the field itself rather than the local.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                // Paginators need the result counts, so a grid with no result value gets no paging
                // controls and no paging-style toggle.
                if ((Model.MatchingResult.Value != null))
                {
                    //Paginators
                    MVCViewNumberedPaginatorGrid __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorNumbered = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own trigger instance rather than sharing one, so the
                    // numbered and gradual-bind paginators can be given different targets or
                    // arguments without affecting each other.
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorNumbered.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // Area, controller and action together name the endpoint of a page change.
                    // Both paginators are pointed at the same ResultListGoToPage action of
                    // HolidayManagementBulkAction, so that action receives page requests from
                    // either paging style.
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorNumbered.PostBackTrigger.AreaName = AREA_NAME;
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorNumbered.PostBackTrigger.ActionName = "ResultListGoToPage";
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorNumbered.PostBackTrigger.ControllerName = "HolidayManagementBulkAction";
                    // The arguments are captured now, so a page change posts back the search state
                    // as it was when the grid was built.
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorNumbered.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // The numbered paginator is added first and the gradual-bind one second.
                    // ActivePaginator further down is set by object reference, not by position in
                    // this list, so reordering the two Add calls does not change which one starts
                    // active.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorNumbered);
                    // Built from the same child count and more-children flag as the numbered
                    // paginator, both read from the current result node. The two paginators
                    // therefore describe the same result set whichever one the user switches to.
                    MVCViewGradualBindPaginatorGrid __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorGradualBind = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorGradualBind.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorGradualBind.PostBackTrigger.AreaName = AREA_NAME;
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorGradualBind.PostBackTrigger.ActionName = "ResultListGoToPage";
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorGradualBind.PostBackTrigger.ControllerName = "HolidayManagementBulkAction";
                    // GetAllMvcViewArguments is called a second time instead of reusing the
                    // collection given to the numbered paginator. The two calls run back to back
                    // with nothing in between, so both see the same model state.
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorGradualBind.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorGradualBind);
                    // Both paginators are attached but the gradual-bind one starts active. The
                    // numbered one is only reached through the paging-style toggle below.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpPaginatorGradualBind;
                    //Paginators Link Change Paging Style
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The toggle is set up before it is attached so the field it reads is already
                    // populated.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                //Header Columns
                MVCViewGridHeaderColumn __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderSelectionCheck = new MVCViewGridHeaderColumn("checkHeaderColumn");
                // Row checkbox cells point to this header id through HeaderId, so the two strings
                // must stay identical.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderSelectionCheck.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                // The selection header has empty text because this column holds only the checkbox
                // and the hidden holiday id added to each row.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderSelectionCheck.Text = new StringValueWrapper(string.Empty);
                // With DisplayOrderBy false, no OrderByButton is assigned to this header, unlike
                // the four data headers, which set both. The selection column therefore has no
                // sort control and no click trigger.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderSelectionCheck.DisplayOrderBy = false;
                // The selection column takes 5% of the width and the detail column 1%; the data
                // columns share the rest.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderSelectionCheck.Width = new Unit("5%");
                // Headers are added in this order: selection, reference, name, date, country,
                // detail. The row factory adds its cells in the same sequence, so moving a column
                // means moving both the header and the matching cell block.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderSelectionCheck);
                // The resource key passed here ends in _tdPublicHolidayId, while the header Id set
                // next ends in _thPublicHolidayId. Key and element id are independent strings, and
                // only the Id is what row cells point at through HeaderId.
                MVCViewGridHeaderColumn __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId = new MVCViewGridHeaderColumn("Community.Tendering.HolidayManagement" + ".tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublicHolidayId");
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublicHolidayId";
                // Fixed header text, set alongside the resource key given to the constructor. The
                // other data headers follow the same two-part setup with their own key and text.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId.Text = new StringValueWrapper("Public Holiday Reference");
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId.DisplayOrderBy = true;
                // The order-by button is created with a null argument and, two lines down, a
                // caption of a single non-breaking space. What the user sees is therefore decided
                // by the CSS class chosen once all headers exist: OrderByButtonASC,
                // OrderByButtonDESC or OrderByButton.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId.OrderByButton = new MVCViewButton(null);
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId.OrderByButton.Controller = this;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // The click trigger is created and filled here, but its argument collection does
                // not yet hold the sort value. That argument is appended only after all headers
                // are built, so until then this trigger carries columnId and the search state but
                // no sort.
                MVCViewElementCallActionTrigger __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayIdClickcmd = new MVCViewElementCallActionTrigger();
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayIdClickcmd.AreaName = AREA_NAME;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayIdClickcmd.ControllerName = "HolidayManagementBulkAction";
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayIdClickcmd.ActionName = "ResultListOrderBy";
                // Re-sorting goes through an AJAX call-action trigger, while page changes use
                // postback triggers. The two paths are built with different trigger types and
                // different argument sources: an explicit list here, GetAllMvcViewArguments for
                // paging.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayIdClickcmd.UseAjax = true;
                // Each order-by click posts the full search state, so ResultListOrderBy can rerun
                // the same search with only the order changed. It also posts the current page,
                // indexes, paging style, perspective and the grid's checked rows. Leaving out any
                // of these would reset that part of the page on re-sort. "columnId" names the
                // clicked column. The "sort" argument is appended further down, once the current
                // order is known.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayIdClickcmd.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "PublicHolidayId"}},new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}},new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}},new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}},new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}},new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}},new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}},new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}},new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}},new MVCViewArgument(){Name = "PublicHolidayId", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.PublicHolidayId}},new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Name}},new MVCViewArgument(){Name = "CountryCode", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CountryCode}},new MVCViewArgument(){Name = "PublisDateTo", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.PublisDateTo}},new MVCViewArgument(){Name = "ModificationDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ModificationDateFrom}},new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPerspective}},new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection = true}}});
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId.OrderByButton.OnClick.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayIdClickcmd);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId);
                // The Name header repeats the reference header's pattern: a resource key ending in
                // _tdName, an Id ending in _thName, fixed text and an order-by button with a
                // non-breaking-space caption.
                MVCViewGridHeaderColumn __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName = new MVCViewGridHeaderColumn("Community.Tendering.HolidayManagement" + ".tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName");
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thName";
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName.Text = new StringValueWrapper("Name");
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName.DisplayOrderBy = true;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName.OrderByButton = new MVCViewButton(null);
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName.OrderByButton.Controller = this;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderNameClickcmd = new MVCViewElementCallActionTrigger();
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderNameClickcmd.AreaName = AREA_NAME;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderNameClickcmd.ControllerName = "HolidayManagementBulkAction";
                // Every order-by trigger targets the same ResultListOrderBy action on this
                // controller. The clicked column is told apart only by the columnId literal and by
                // the prefix of the sort argument appended later.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderNameClickcmd.ActionName = "ResultListOrderBy";
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderNameClickcmd.UseAjax = true;
                // Same argument set as the reference column, differing only in columnId. A new
                // search field has to be added to all four collections.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderNameClickcmd.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "Name"}},new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}},new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}},new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}},new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}},new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}},new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}},new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}},new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}},new MVCViewArgument(){Name = "PublicHolidayId", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.PublicHolidayId}},new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Name}},new MVCViewArgument(){Name = "CountryCode", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CountryCode}},new MVCViewArgument(){Name = "PublisDateTo", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.PublisDateTo}},new MVCViewArgument(){Name = "ModificationDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ModificationDateFrom}},new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPerspective}},new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection = true}}});
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName.OrderByButton.OnClick.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderNameClickcmd);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName);
                // The Date header follows the same pattern. Here the columnId, the sort prefix and
                // the order enum members all use the stem Date, so the three names line up.
                MVCViewGridHeaderColumn __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate = new MVCViewGridHeaderColumn("Community.Tendering.HolidayManagement" + ".tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDate");
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDate";
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate.Text = new StringValueWrapper("Date");
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate.DisplayOrderBy = true;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate.OrderByButton = new MVCViewButton(null);
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate.OrderByButton.Controller = this;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDateClickcmd = new MVCViewElementCallActionTrigger();
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDateClickcmd.AreaName = AREA_NAME;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDateClickcmd.ControllerName = "HolidayManagementBulkAction";
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDateClickcmd.ActionName = "ResultListOrderBy";
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDateClickcmd.UseAjax = true;
                // The Date trigger's argument list differs from the other three only in its
                // columnId literal. The order of the entries is the same in all four collections.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDateClickcmd.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "Date"}},new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}},new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}},new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}},new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}},new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}},new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}},new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}},new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}},new MVCViewArgument(){Name = "PublicHolidayId", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.PublicHolidayId}},new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Name}},new MVCViewArgument(){Name = "CountryCode", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CountryCode}},new MVCViewArgument(){Name = "PublisDateTo", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.PublisDateTo}},new MVCViewArgument(){Name = "ModificationDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ModificationDateFrom}},new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPerspective}},new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection = true}}});
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate.OrderByButton.OnClick.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDateClickcmd);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate);
                // The Country header's resource key, Id and columnId all use the stem
                // CountryColumn. In the rows, the matching cell holds a text box rather than a
                // span.
                MVCViewGridHeaderColumn __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn = new MVCViewGridHeaderColumn("Community.Tendering.HolidayManagement" + ".tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn");
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCountryColumn";
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn.Text = new StringValueWrapper("Country");
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn.DisplayOrderBy = true;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn.OrderByButton = new MVCViewButton(null);
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn.OrderByButton.Controller = this;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumnClickcmd = new MVCViewElementCallActionTrigger();
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumnClickcmd.AreaName = AREA_NAME;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumnClickcmd.ControllerName = "HolidayManagementBulkAction";
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumnClickcmd.ActionName = "ResultListOrderBy";
                // Country re-sorting is sent over AJAX like the other three headers.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumnClickcmd.UseAjax = true;
                // The columnId here is "CountryColumn", while the sort value below uses
                // "CountryCode" and the order enum uses Country_*. These three names are separate
                // strings and are not interchangeable.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumnClickcmd.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "CountryColumn"}},new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}},new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}},new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}},new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}},new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}},new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}},new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}},new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}},new MVCViewArgument(){Name = "PublicHolidayId", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.PublicHolidayId}},new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Name}},new MVCViewArgument(){Name = "CountryCode", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.CountryCode}},new MVCViewArgument(){Name = "PublisDateTo", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.PublisDateTo}},new MVCViewArgument(){Name = "ModificationDateFrom", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ModificationDateFrom}},new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPerspective}},new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection = true}}});
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn.OrderByButton.OnClick.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumnClickcmd);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn);
                // The detail column has no resource key and no sort button. It only holds the
                // per-row detail link.
                MVCViewGridHeaderColumn __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListHeaderDetail = new MVCViewGridHeaderColumn(null);
                // This _thDetailCol id is what each row's detail cell names as its HeaderId, so
                // the two strings must stay identical.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListHeaderDetail.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListHeaderDetail.Text = new StringValueWrapper("");
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListHeaderDetail.DisplayOrderBy = false;
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListHeaderDetail.Width = new Unit("1%");
                // The detail header is added last, after the country header, matching the detail
                // cell being the last cell each row adds.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListHeaderDetail);
                //Prepare header's order by click arguments
                MVCViewArgument __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHoliday_tclickcmdsort = new MVCViewArgument();
                // Model.SearchCriteria.Value and its OrderParam are read here and in every
                // argument collection above without any check, so both must be present before the
                // grid is built. Each header trigger receives exactly one argument named sort,
                // appended once per header in the blocks below.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHoliday_tclickcmdsort.Name = "sort";
                // The sort value is the column name followed by SwapSortOrder of the current
                // order. It is computed from the global order, not from this column's state, so
                // every header gets the same suffix.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHoliday_tclickcmdsort.Value = new MVCViewLiteralArgumentValue(){Value = "PublicHolidayId" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)};
                ((MVCViewActionBaseTrigger)__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayIdClickcmd).Arguments.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHoliday_tclickcmdsort);
                // Only the header matching the current order gets ASC or DESC styling. All other
                // headers fall back to the neutral "OrderByButton" class, so at most one arrow
                // shows.
                if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.PublicHolidayIdAsc))
                {
                    // Example: with OrderParam.Value equal to PublicHolidayIdAsc, this branch
                    // gives the reference button OrderByButtonASC. The Name, Date and Country
                    // comparisons all fail and those buttons fall through to OrderByButton.
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.PublicHolidayIdDesc))
                {
                    // Descending order on this column gives the DESC class. The arrow state comes
                    // only from OrderParam in the model, not from anything posted with the click
                    // that led here.
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // Reached for every other order value, including any order on the Name, Date
                    // or Country column.
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderPublicHolidayId.OrderByButton.CssClass = "OrderByButton";
                }
                // The Name header's sort argument. Its prefix, Name, is the same string as this
                // header's columnId literal.
                MVCViewArgument __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHolidayName_tclickcmdsort = new MVCViewArgument();
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHolidayName_tclickcmdsort.Name = "sort";
                // Computed from the same global order as the other three headers. The four sort
                // values therefore share one suffix and differ only by their column prefix.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHolidayName_tclickcmdsort.Value = new MVCViewLiteralArgumentValue(){Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)};
                ((MVCViewActionBaseTrigger)__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderNameClickcmd).Arguments.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHolidayName_tclickcmdsort);
                // Example: with NameDesc as the current order, this ASC comparison fails, the DESC
                // comparison matches, and the Name button gets OrderByButtonDESC while the
                // reference button gets OrderByButton.
                if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.NameAsc))
                {
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.NameDesc))
                {
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // Any order that is not NameAsc or NameDesc leaves the Name button with the
                    // neutral class.
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderName.OrderByButton.CssClass = "OrderByButton";
                }
                // The Date header's sort argument, built the same way as the two before it.
                MVCViewArgument __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHolidayDate_tclickcmdsort = new MVCViewArgument();
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHolidayDate_tclickcmdsort.Name = "sort";
                // The prefix Date matches this header's columnId, unlike the country header
                // further down.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHolidayDate_tclickcmdsort.Value = new MVCViewLiteralArgumentValue(){Value = "Date" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)};
                ((MVCViewActionBaseTrigger)__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDateClickcmd).Arguments.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHolidayDate_tclickcmdsort);
                // Compared against DateAsc and DateDesc, the same stem as the prefix and the
                // columnId.
                if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.DateAsc))
                {
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.DateDesc))
                {
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // Any order on another column, or none of the Date values, gives the neutral
                    // Date button.
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderDate.OrderByButton.CssClass = "OrderByButton";
                }
                // The Country header's sort argument, the last of the four.
                MVCViewArgument __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHolidayCountryCode_tclickcmdsort = new MVCViewArgument();
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHolidayCountryCode_tclickcmdsort.Name = "sort";
                // The prefix CountryCode differs from this header's columnId, CountryColumn. One
                // click on the country header therefore posts two different names for the same
                // column, one in columnId and one in sort.
                __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHolidayCountryCode_tclickcmdsort.Value = new MVCViewLiteralArgumentValue(){Value = "CountryCode" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)};
                ((MVCViewActionBaseTrigger)__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumnClickcmd).Arguments.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList__PublicHolidayCountryCode_tclickcmdsort);
                // Compared against CountryCodeAsc and CountryCodeDesc, which share the CountryCode
                // stem used as the sort prefix.
                if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.CountryCodeAsc))
                {
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.CountryCodeDesc))
                {
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // The neutral class for every order that does not involve the country column.
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTmpHeaderCountryColumn.OrderByButton.CssClass = "OrderByButton";
                }
                //Prepare dynamic Rows
                MVCViewGridRowCreator<HolidayIndexedSearchQueryResultSetModelValueNode> PublicHolidayRowCreator = new MVCViewGridRowCreator<HolidayIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                    {
                        // Rows are built on demand, one per result item. rowIdxResultList is the
                        // position within the rendered set, and the ids below use it to stay
                        // unique.
                        MVCViewGridRow __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                        // Each row gets the same controller instance as the grid.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult.Controller = this;
                        // Visibility is copied once from the grid when the row is built, so hiding
                        // the grid later does not hide rows already created.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        //first column is the select
                        MVCViewGridColumn __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCell = new MVCViewGridColumn(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult);
                        // The cell Id is a fixed string without the row index, unlike the checkbox
                        // and hidden field inside it, whose ids include it.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCell.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                        // The selection cell's CSS class. This column's width is set on its
                        // header, not on the cell.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCell.CssClass = "GridSelectionCell";
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult.Columns.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCell);
                        // The checkbox is created with a null constructor argument, like the
                        // order-by buttons and the hidden field.
                        MVCViewCheckBox __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowChkCheck = new MVCViewCheckBox(null);
                        // The id carries the row index to be unique per row, but the Name is
                        // shared. That way all checked boxes post together under one name.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowChkCheck.Id = string.Format("{0}_{1}", "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck", rowIdxResultList);
                        // Always visible, using the TRUE constant rather than the row's copied
                        // visibility, so the checkbox visibility is not tied to the grid's flag.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowChkCheck.IsVisible = BooleanValueWrapper.TRUE;
                        // Example: for row index 3 the Id becomes
                        // tblMainTable_…_grdResultList_chkCheck_3, while the Name stays
                        // tblMainTable_…_grdResultList_chkCheck for every row.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowChkCheck.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                        // The checked state comes back from HolidaysSelected by matching on the
                        // holiday id, not the row index. A selection therefore survives paging and
                        // re-sorting. With no selection value, every box is unchecked.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowChkCheck.IsChecked = Model.HolidaysSelected.HasValue && Model.HolidaysSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowChkCheck.Controller = this;
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCell.Elements.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowChkCheck);
                        // The hidden field carrying the row's holiday id, placed in the same cell
                        // right after the checkbox.
                        MVCViewHidden __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCellHidden = new MVCViewHidden(null);
                        // The hidden field sits in the same cell as the checkbox and posts the
                        // row's holiday id under a shared name. It lets posted checks be mapped
                        // back to holiday ids.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCellHidden.Id = string.Format("{0}_{1}_{2}", "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", rowIdxResultList, "chkCheck_hdfRowValue");
                        // Example: for row index 3 the Id is
                        // tblMainTable_…_grdResultList_tdCheck_3_chkCheck_hdfRowValue, while every
                        // row shares the Name tblMainTable_…_grdResultList_hdfRowValue.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCellHidden.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
                        // The hidden field is given the Id node itself. The checked test above
                        // compares the inner Id.Value against each selected entry's Value.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCellHidden.Value = item.Value.Id;
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCellHidden.Controller = this;
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCell.Elements.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowSelectionCheckCellHidden);
                        //Fields
                        MVCViewGridColumn __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataPublicHolidayId = new MVCViewGridColumn(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult);
                        // Each data cell's HeaderId must equal the matching header's Id, or the
                        // cell is not tied to its column.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataPublicHolidayId.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPublicHolidayId";
                        // The cell Id uses the form grdResultListtd_th…, while the HeaderId uses
                        // grdResultList_th…. Only the HeaderId has to equal the header's Id.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataPublicHolidayId.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublicHolidayId";
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult.Columns.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataPublicHolidayId);
                        // The span comes from its own initializer, which is given the cell, the
                        // current item and the row index. That lets the content of this cell
                        // change without touching the row layout built here.
                        MVCViewSpan __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowPublicHolidayIdMatchingResultPublicHolidayIdElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublicHolidayIdMatchingResultPublicHolidayIdElement(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataPublicHolidayId, item, rowIdxResultList);
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataPublicHolidayId.Elements.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowPublicHolidayIdMatchingResultPublicHolidayIdElement);
                        // The Name cell repeats the reference cell's structure: a column tied to
                        // the _thName header, filled by its own span initializer.
                        MVCViewGridColumn __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataName = new MVCViewGridColumn(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult);
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thName";
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataName.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thName";
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult.Columns.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataName);
                        MVCViewSpan __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowNameMatchingResultNameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataName, item, rowIdxResultList);
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataName.Elements.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowNameMatchingResultNameElement);
                        // The Date cell follows the same structure, tied to the _thDate header.
                        MVCViewGridColumn __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDate = new MVCViewGridColumn(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult);
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDate.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDate";
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDate.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDate";
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult.Columns.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDate);
                        MVCViewSpan __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDateMatchingResultDateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDateMatchingResultDateElement(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDate, item, rowIdxResultList);
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDate.Elements.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDateMatchingResultDateElement);
                        // The Country cell's HeaderId ends in _thCountryColumn, the Id given to
                        // the country header.
                        MVCViewGridColumn __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataCountryColumn = new MVCViewGridColumn(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult);
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataCountryColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCountryColumn";
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataCountryColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCountryColumn";
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult.Columns.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataCountryColumn);
                        // The country cell is built as a text box, unlike the span used for the
                        // other data cells.
                        MVCViewTextBox __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowCountryColumnCountryElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColumnCountryElement(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataCountryColumn, item, rowIdxResultList);
                        // The text box goes into the country cell the same way the spans go into
                        // the other data cells.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataCountryColumn.Elements.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowCountryColumnCountryElement);
                        //Fields in Details
                        MVCViewGridColumn __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDetailCol = new MVCViewGridColumn(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult);
                        // The detail cell uses the same grdResultListtd_ prefix for its Id as the
                        // data cells and points at the _thDetailCol header.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                        // Matches the 1% width given to the detail header so the column stays
                        // narrow.
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDetailCol.Width = new Unit("1%");
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult.Columns.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDetailCol);
                        // The detail link comes from its own initializer, with the same cell, item
                        // and row-index arguments as the data-cell initializers.
                        MVCViewLink __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDetailColDetailColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDetailCol, item, rowIdxResultList);
                        __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDataDetailCol.Elements.Add(__tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowDetailColDetailColLinkElement);
                        // The finished row holds six cells, in header order, and is returned to
                        // the row creator.
                        return __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRowTmpResult;
                    });
                // The row factory is bound to Model.MatchingResult, so rows come from whatever
                // that node holds when the grid renders.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<HolidayIndexedSearchQueryResultSetModelValueNode, HolidayIndexedSearchQueryResultSetModel>(Model.MatchingResult, PublicHolidayRowCreator);
                // The node identifier is attached only when the result node exists and is enabled.
                // The grid's id string is stored as its name so postbacks can locate the node.
                if ((!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled))
                {
                    // Only entered when the node reference is non-null and IsEnabled is true. The
                    // identifier wraps the result node itself.
                    MVCViewElementNodeIdentifier __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifierGrid = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The identifier's Name is the grid id string, the same text used for the grid
                    // Id and in the GetId calls.
                    __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifierGrid.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // This writes into the model. Building the grid sets NodeId on
                    // Model.MatchingResult, so the model is changed as a side effect of this
                    // method, and only on the first call, because of the lazy guard.
                    Model.MatchingResult.NodeId = __tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifierGrid;
                }
            }
        }

        #endregion
    }

    #endregion

}
