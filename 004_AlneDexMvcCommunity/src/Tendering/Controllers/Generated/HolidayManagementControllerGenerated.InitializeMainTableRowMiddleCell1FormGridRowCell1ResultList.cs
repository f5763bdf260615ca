/*
 * Builds the result-list grid of the holiday search screen and caches it in a controller field, so
 * the work runs once per controller instance. The grid reads its rows from Model.MatchingResult
 * and is visible only while the custom search mode flag is false. When a result set exists, two
 * paginators that post back to ResultListGoToPage are attached, and the gradual one is active.
 * Four sortable headers each carry an Ajax trigger to ResultListOrderBy that replays the current
 * search state plus a column id and a sort key, and each button's CSS class reflects the current
 * OrderParam. Rows come from a delegate that, for each result item, builds six cells through the
 * per-cell Initialize methods in header order.
 */
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {

    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel> {

        /// <summary>
        /// A second call does nothing, because the guard below sees the grid field already set.
        /// Model.MatchingResult and Model.SearchCriteria.Value are dereferenced without checks
        /// inside the guarded block, so both must be non-null before the first call. The parent
        /// grid-row cell field should also be initialised first, since it is copied into
        /// ParentElement as it stands.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
            StringValueWrapper emptyText;
            MVCViewNumberedPaginatorGrid numberedPaginator;
            MVCViewGradualBindPaginatorGrid gradualPaginator;
            MVCViewGridHeaderColumn publicHolidayIdHeader;
            MVCViewElementCallActionTrigger publicHolidayIdOrderTrigger;
            MVCViewGridHeaderColumn nameHeader;
            MVCViewElementCallActionTrigger nameOrderTrigger;
            MVCViewGridHeaderColumn dateHeader;
            MVCViewElementCallActionTrigger dateOrderTrigger;
            MVCViewGridHeaderColumn countryHeader;
            MVCViewElementCallActionTrigger countryOrderTrigger;
            MVCViewGridHeaderColumn editHeader, detailHeader;
            MVCViewGridRowCreator<HolidayIndexedSearchQueryResultSetModelValueNode> rowCreator;
            MVCViewElementNodeIdentifier nodeIdentifier;
            MVCViewGrid resultListGrid;
            MVCViewArgument sortArgument;
            System.Func<INode> valueNodeGetter = null;
            System.Func<System.Nullable<bool>> visibilityGetter = null;
            MVCViewGridRowCreator<HolidayIndexedSearchQueryResultSetModelValueNode> cachedRowCreator = null;
            // Everything in this block runs only while the grid field is null. The field is filled
            // partway through, before the paginators and headers, because those read the grid back
            // through the field and not through the local.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)) {
                // One empty wrapper is shared by HelpText and Title, so both render as empty text.
                emptyText = new StringValueWrapper("");
                // The constructor key is the area, controller and element path joined together. Id
                // below repeats the same path without the Community.Tendering.HolidayManagement
                // prefix.
                resultListGrid = new MVCViewGrid("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1" +
                        "_grdResultList");
                // The grid is linked back to this controller, as are each order-by button and each
                // row built further down.
                resultListGrid.Controller = this;
                resultListGrid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                if ((valueNodeGetter == null)) {
                    valueNodeGetter = () => {
                        // The lambda defers reading Model.MatchingResult until the grid asks for
                        // its value node. It therefore sees the node present at that time, not the
                        // one present while this method runs.
                        return this.Model.MatchingResult;
                    };
                }
                resultListGrid.ValueNode = valueNodeGetter;
                if ((visibilityGetter == null)) {
                    visibilityGetter = () => {
                        // The result is the negation of the custom search mode value. For example,
                        // a false mode yields visibility true, and a true mode hides the grid. The
                        // lambda is evaluated each time the wrapper is read.
                        return !(this.Model.CustomSearchMode.Value.Value);
                    };
                }
                // The same DelegateValueWrapper instance is later assigned to every row's
                // IsVisible, so rows follow the grid's visibility without a second getter.
                resultListGrid.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(visibilityGetter);
                // The parent is the enclosing grid-row cell taken from its field. If that field is
                // still null here, the grid gets a null parent.
                resultListGrid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                resultListGrid.HelpText = emptyText;
                resultListGrid.Title = emptyText;
                // This CSS class string is applied to the grid's table.
                resultListGrid.TableCssClass = "FenlalioGrid";
                resultListGrid.IsSelectable = false;
                // Storing the grid here must come before the paginator and header code. Those
                // steps pass or use this field, so moving the assignment later would hand them
                // null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = resultListGrid;
                // Paginators are attached only when the result node already holds a value. With a
                // null value the grid gets no paginators, no active paginator and no
                // change-paging-style button.
                if ((this.Model.MatchingResult.Value != null)) {
                    // Both paginators receive the same child count and more-rows flag from the
                    // result value, so they page over the same set and differ only in
                    // presentation.
                    numberedPaginator = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    // Every page change from this paginator posts back to the ResultListGoToPage
                    // action of the HolidayManagement controller in this area.
                    numberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    numberedPaginator.PostBackTrigger.ControllerName = "HolidayManagement";
                    // The arguments are gathered by GetAllMvcViewArguments at build time. Each
                    // paginator calls it separately, so the two get separate collections from two
                    // calls.
                    numberedPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginator);
                    // The gradual-bind paginator repeats the same post-back settings as the
                    // numbered one.
                    gradualPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    gradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    gradualPaginator.PostBackTrigger.ControllerName = "HolidayManagement";
                    gradualPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualPaginator);
                    // Both paginators sit in Paginators, but only the gradual-bind one is set as
                    // active. The numbered paginator stays registered alongside it.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualPaginator;
                    // The paging-style link is created by its own initializer. This call must stay
                    // ahead of the next line, which reads the link's field and would otherwise
                    // assign null.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // This is the first of four sortable headers. Each header follows the same steps:
                // key, Id, text, order-by button, Ajax trigger with fourteen arguments, and
                // registration in HeaderColumns.
                publicHolidayIdHeader = new MVCViewGridHeaderColumn("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trG" +
                        "ridRow_tdCell1_grdResultList_tdPublicHolidayId");
                // This header Id is repeated verbatim as the HeaderId of the matching data cell in
                // the row delegate, so a change here needs the same change there.
                publicHolidayIdHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublicHolidayId";
                publicHolidayIdHeader.Text = new StringValueWrapper("Public Holiday Reference");
                // DisplayOrderBy is true for the four data headers and false for the edit and
                // detail headers.
                publicHolidayIdHeader.DisplayOrderBy = true;
                // The button is created with a null key. The &nbsp; text keeps it from rendering
                // as an empty element, and the sort arrow comes from the CSS class set further
                // down.
                publicHolidayIdHeader.OrderByButton = new MVCViewButton(null);
                publicHolidayIdHeader.OrderByButton.Controller = this;
                publicHolidayIdHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Clicking this header's button calls ResultListOrderBy on HolidayManagement.
                // UseAjax is set below.
                publicHolidayIdOrderTrigger = new MVCViewElementCallActionTrigger();
                publicHolidayIdOrderTrigger.AreaName = AREA_NAME;
                publicHolidayIdOrderTrigger.ControllerName = "HolidayManagement";
                publicHolidayIdOrderTrigger.ActionName = "ResultListOrderBy";
                publicHolidayIdOrderTrigger.UseAjax = true;
                // Index 0 names the column and indices 1 to 13 carry the current search state, so
                // the sort action receives the whole search along with the column. A sort argument
                // is appended later, which brings the total to fifteen.
                MVCViewArgument[] arguments = new MVCViewArgument[14];
                arguments[0] = new MVCViewArgument();
                arguments[0].Name = "columnId";
                // This column id is the literal PublicHolidayId. The other headers send Name, Date
                // and CountryColumn.
                arguments[0].Value = new MVCViewLiteralArgumentValue() { Value = ((object)("PublicHolidayId")) };
                arguments[1] = new MVCViewArgument();
                arguments[1].Name = "AllWords2Search";
                // Each value is read once, when this header is built, and wrapped as a literal
                // object; it is not re-read when the button is clicked.
                arguments[1].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.AllWords2Search)) };
                arguments[2] = new MVCViewArgument();
                arguments[2].Name = "PageNumber";
                // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted are
                // taken from the model itself. The remaining entries come from
                // SearchCriteria.Value.
                arguments[2].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.PageNumber)) };
                arguments[3] = new MVCViewArgument();
                arguments[3].Name = "StartIdx";
                arguments[3].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.StartIdx)) };
                arguments[4] = new MVCViewArgument();
                arguments[4].Name = "EndIdx";
                arguments[4].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.EndIdx)) };
                arguments[5] = new MVCViewArgument();
                arguments[5].Name = "CurrentPagingStyle";
                arguments[5].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.CurrentPagingStyle)) };
                arguments[6] = new MVCViewArgument();
                arguments[6].Name = "DisplayAdvancedParams";
                arguments[6].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.DisplayAdvancedParams)) };
                arguments[7] = new MVCViewArgument();
                arguments[7].Name = "OrderParam";
                arguments[7].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.OrderParam)) };
                arguments[8] = new MVCViewArgument();
                arguments[8].Name = "SearchExecuted";
                arguments[8].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchExecuted)) };
                arguments[9] = new MVCViewArgument();
                arguments[9].Name = "PublicHolidayId";
                // Of the criteria, only PublicHolidayId, Name, CountryCode, PublisDateTo and
                // ModificationDateFrom are sent, together with AllWords2Search, the index range
                // and OrderParam.
                arguments[9].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.PublicHolidayId)) };
                arguments[10] = new MVCViewArgument();
                arguments[10].Name = "Name";
                arguments[10].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.Name)) };
                arguments[11] = new MVCViewArgument();
                arguments[11].Name = "CountryCode";
                arguments[11].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.CountryCode)) };
                arguments[12] = new MVCViewArgument();
                arguments[12].Name = "PublisDateTo";
                arguments[12].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.PublisDateTo)) };
                arguments[13] = new MVCViewArgument();
                arguments[13].Name = "ModificationDateFrom";
                arguments[13].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.ModificationDateFrom)) };
                // The array is wrapped in an argument collection because the sort argument is
                // added to it after all headers exist.
                publicHolidayIdOrderTrigger.Arguments = new MVCViewArgumentCollection(arguments);
                // The trigger goes into the button's OnClick list, and the header joins the grid
                // in the next step.
                publicHolidayIdHeader.OrderByButton.OnClick.Add(publicHolidayIdOrderTrigger);
                // The order of the Add calls fixes the column order: reference, name, date,
                // country, edit, detail. The row delegate adds its cells in that same order.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(publicHolidayIdHeader);
                // The name header repeats the reference header's steps, with column id Name and
                // display text Name.
                nameHeader = new MVCViewGridHeaderColumn("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trG" +
                        "ridRow_tdCell1_grdResultList_tdName");
                nameHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thName";
                nameHeader.Text = new StringValueWrapper("Name");
                nameHeader.DisplayOrderBy = true;
                nameHeader.OrderByButton = new MVCViewButton(null);
                nameHeader.OrderByButton.Controller = this;
                nameHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                nameOrderTrigger = new MVCViewElementCallActionTrigger();
                nameOrderTrigger.AreaName = AREA_NAME;
                nameOrderTrigger.ControllerName = "HolidayManagement";
                nameOrderTrigger.ActionName = "ResultListOrderBy";
                nameOrderTrigger.UseAjax = true;
                // A new array is allocated for this header rather than refilling the one already
                // passed to the previous trigger's collection.
                arguments = new MVCViewArgument[14];
                arguments[0] = new MVCViewArgument();
                arguments[0].Name = "columnId";
                arguments[0].Value = new MVCViewLiteralArgumentValue() { Value = ((object)("Name")) };
                arguments[1] = new MVCViewArgument();
                arguments[1].Name = "AllWords2Search";
                arguments[1].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.AllWords2Search)) };
                arguments[2] = new MVCViewArgument();
                arguments[2].Name = "PageNumber";
                arguments[2].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.PageNumber)) };
                arguments[3] = new MVCViewArgument();
                arguments[3].Name = "StartIdx";
                arguments[3].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.StartIdx)) };
                arguments[4] = new MVCViewArgument();
                arguments[4].Name = "EndIdx";
                arguments[4].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.EndIdx)) };
                arguments[5] = new MVCViewArgument();
                arguments[5].Name = "CurrentPagingStyle";
                arguments[5].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.CurrentPagingStyle)) };
                arguments[6] = new MVCViewArgument();
                arguments[6].Name = "DisplayAdvancedParams";
                arguments[6].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.DisplayAdvancedParams)) };
                arguments[7] = new MVCViewArgument();
                arguments[7].Name = "OrderParam";
                arguments[7].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.OrderParam)) };
                arguments[8] = new MVCViewArgument();
                arguments[8].Name = "SearchExecuted";
                arguments[8].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchExecuted)) };
                arguments[9] = new MVCViewArgument();
                arguments[9].Name = "PublicHolidayId";
                arguments[9].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.PublicHolidayId)) };
                arguments[10] = new MVCViewArgument();
                arguments[10].Name = "Name";
                arguments[10].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.Name)) };
                arguments[11] = new MVCViewArgument();
                arguments[11].Name = "CountryCode";
                arguments[11].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.CountryCode)) };
                arguments[12] = new MVCViewArgument();
                arguments[12].Name = "PublisDateTo";
                arguments[12].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.PublisDateTo)) };
                arguments[13] = new MVCViewArgument();
                arguments[13].Name = "ModificationDateFrom";
                arguments[13].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.ModificationDateFrom)) };
                nameOrderTrigger.Arguments = new MVCViewArgumentCollection(arguments);
                nameHeader.OrderByButton.OnClick.Add(nameOrderTrigger);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(nameHeader);
                // The date header repeats the same steps, with column id Date.
                dateHeader = new MVCViewGridHeaderColumn("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trG" +
                        "ridRow_tdCell1_grdResultList_tdDate");
                dateHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDate";
                dateHeader.Text = new StringValueWrapper("Date");
                dateHeader.DisplayOrderBy = true;
                dateHeader.OrderByButton = new MVCViewButton(null);
                dateHeader.OrderByButton.Controller = this;
                dateHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                dateOrderTrigger = new MVCViewElementCallActionTrigger();
                dateOrderTrigger.AreaName = AREA_NAME;
                dateOrderTrigger.ControllerName = "HolidayManagement";
                dateOrderTrigger.ActionName = "ResultListOrderBy";
                dateOrderTrigger.UseAjax = true;
                arguments = new MVCViewArgument[14];
                arguments[0] = new MVCViewArgument();
                arguments[0].Name = "columnId";
                arguments[0].Value = new MVCViewLiteralArgumentValue() { Value = ((object)("Date")) };
                arguments[1] = new MVCViewArgument();
                arguments[1].Name = "AllWords2Search";
                arguments[1].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.AllWords2Search)) };
                arguments[2] = new MVCViewArgument();
                arguments[2].Name = "PageNumber";
                arguments[2].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.PageNumber)) };
                arguments[3] = new MVCViewArgument();
                arguments[3].Name = "StartIdx";
                arguments[3].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.StartIdx)) };
                arguments[4] = new MVCViewArgument();
                arguments[4].Name = "EndIdx";
                arguments[4].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.EndIdx)) };
                arguments[5] = new MVCViewArgument();
                arguments[5].Name = "CurrentPagingStyle";
                arguments[5].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.CurrentPagingStyle)) };
                arguments[6] = new MVCViewArgument();
                arguments[6].Name = "DisplayAdvancedParams";
                arguments[6].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.DisplayAdvancedParams)) };
                arguments[7] = new MVCViewArgument();
                arguments[7].Name = "OrderParam";
                arguments[7].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.OrderParam)) };
                arguments[8] = new MVCViewArgument();
                arguments[8].Name = "SearchExecuted";
                arguments[8].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchExecuted)) };
                arguments[9] = new MVCViewArgument();
                arguments[9].Name = "PublicHolidayId";
                arguments[9].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.PublicHolidayId)) };
                arguments[10] = new MVCViewArgument();
                arguments[10].Name = "Name";
                arguments[10].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.Name)) };
                arguments[11] = new MVCViewArgument();
                arguments[11].Name = "CountryCode";
                arguments[11].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.CountryCode)) };
                arguments[12] = new MVCViewArgument();
                arguments[12].Name = "PublisDateTo";
                arguments[12].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.PublisDateTo)) };
                arguments[13] = new MVCViewArgument();
                arguments[13].Name = "ModificationDateFrom";
                arguments[13].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.ModificationDateFrom)) };
                dateOrderTrigger.Arguments = new MVCViewArgumentCollection(arguments);
                dateHeader.OrderByButton.OnClick.Add(dateOrderTrigger);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(dateHeader);
                // The country header repeats the same steps. Its element suffix and column id are
                // CountryColumn.
                countryHeader = new MVCViewGridHeaderColumn("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trG" +
                        "ridRow_tdCell1_grdResultList_tdCountryColumn");
                countryHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCountryColumn";
                countryHeader.Text = new StringValueWrapper("Country");
                countryHeader.DisplayOrderBy = true;
                countryHeader.OrderByButton = new MVCViewButton(null);
                countryHeader.OrderByButton.Controller = this;
                countryHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                countryOrderTrigger = new MVCViewElementCallActionTrigger();
                countryOrderTrigger.AreaName = AREA_NAME;
                countryOrderTrigger.ControllerName = "HolidayManagement";
                countryOrderTrigger.ActionName = "ResultListOrderBy";
                countryOrderTrigger.UseAjax = true;
                arguments = new MVCViewArgument[14];
                arguments[0] = new MVCViewArgument();
                arguments[0].Name = "columnId";
                arguments[0].Value = new MVCViewLiteralArgumentValue() { Value = ((object)("CountryColumn")) };
                arguments[1] = new MVCViewArgument();
                arguments[1].Name = "AllWords2Search";
                arguments[1].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.AllWords2Search)) };
                arguments[2] = new MVCViewArgument();
                arguments[2].Name = "PageNumber";
                arguments[2].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.PageNumber)) };
                arguments[3] = new MVCViewArgument();
                arguments[3].Name = "StartIdx";
                arguments[3].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.StartIdx)) };
                arguments[4] = new MVCViewArgument();
                arguments[4].Name = "EndIdx";
                arguments[4].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.EndIdx)) };
                arguments[5] = new MVCViewArgument();
                arguments[5].Name = "CurrentPagingStyle";
                arguments[5].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.CurrentPagingStyle)) };
                arguments[6] = new MVCViewArgument();
                arguments[6].Name = "DisplayAdvancedParams";
                arguments[6].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.DisplayAdvancedParams)) };
                arguments[7] = new MVCViewArgument();
                arguments[7].Name = "OrderParam";
                arguments[7].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.OrderParam)) };
                arguments[8] = new MVCViewArgument();
                arguments[8].Name = "SearchExecuted";
                arguments[8].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchExecuted)) };
                arguments[9] = new MVCViewArgument();
                arguments[9].Name = "PublicHolidayId";
                arguments[9].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.PublicHolidayId)) };
                arguments[10] = new MVCViewArgument();
                arguments[10].Name = "Name";
                arguments[10].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.Name)) };
                arguments[11] = new MVCViewArgument();
                arguments[11].Name = "CountryCode";
                arguments[11].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.CountryCode)) };
                arguments[12] = new MVCViewArgument();
                arguments[12].Name = "PublisDateTo";
                arguments[12].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.PublisDateTo)) };
                arguments[13] = new MVCViewArgument();
                arguments[13].Name = "ModificationDateFrom";
                arguments[13].Value = new MVCViewLiteralArgumentValue() { Value = ((object)(this.Model.SearchCriteria.Value.ModificationDateFrom)) };
                countryOrderTrigger.Arguments = new MVCViewArgumentCollection(arguments);
                countryHeader.OrderByButton.OnClick.Add(countryOrderTrigger);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(countryHeader);
                // The edit header has no constructor key, empty text and no sort button. Its width
                // is 1%, which keeps the column narrow.
                editHeader = new MVCViewGridHeaderColumn(null);
                editHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                editHeader.Text = new StringValueWrapper("");
                editHeader.DisplayOrderBy = false;
                editHeader.Width = new System.Web.UI.WebControls.Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(editHeader);
                // The detail header is configured exactly like the edit header, with only its Id
                // differing.
                detailHeader = new MVCViewGridHeaderColumn(null);
                detailHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                detailHeader.Text = new StringValueWrapper("");
                detailHeader.DisplayOrderBy = false;
                detailHeader.Width = new System.Web.UI.WebControls.Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(detailHeader);
                // Sort arguments are built only after every header and trigger exists. Each one is
                // appended to its own header's trigger as the fifteenth argument, named sort.
                sortArgument = new MVCViewArgument();
                sortArgument.Name = "sort";
                // Every sortable header passes the same OrderParam to SwapSortOrder. Only the
                // prefix differs between the four sort values: PublicHolidayId, Name, Date and
                // CountryCode.
                sortArgument.Value = new MVCViewLiteralArgumentValue() { Value = ((object)("PublicHolidayId" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value))) };
                // The sort argument is added through the trigger's Arguments collection, which is
                // why the array was wrapped in a collection earlier.
                publicHolidayIdOrderTrigger.Arguments.Add(sortArgument);
                // This is a three-way CSS choice: OrderByButtonASC when this column is the
                // ascending order, OrderByButtonDESC when it is the descending order, and
                // OrderByButton otherwise. For example, with OrderParam NameDesc this header gets
                // OrderByButton and the name header gets OrderByButtonDESC.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == HolidayIndexedSearchOrderParamDataContract.PublicHolidayIdAsc)) {
                    publicHolidayIdHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == HolidayIndexedSearchOrderParamDataContract.PublicHolidayIdDesc)) {
                        publicHolidayIdHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        publicHolidayIdHeader.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The name header's sort argument and CSS choice follow the same pattern, checking
                // NameAsc and NameDesc.
                sortArgument = new MVCViewArgument();
                sortArgument.Name = "sort";
                sortArgument.Value = new MVCViewLiteralArgumentValue() { Value = ((object)("Name" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value))) };
                nameOrderTrigger.Arguments.Add(sortArgument);
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == HolidayIndexedSearchOrderParamDataContract.NameAsc)) {
                    nameHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == HolidayIndexedSearchOrderParamDataContract.NameDesc)) {
                        nameHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        nameHeader.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The date header checks DateAsc and DateDesc in the same way.
                sortArgument = new MVCViewArgument();
                sortArgument.Name = "sort";
                sortArgument.Value = new MVCViewLiteralArgumentValue() { Value = ((object)("Date" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value))) };
                dateOrderTrigger.Arguments.Add(sortArgument);
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == HolidayIndexedSearchOrderParamDataContract.DateAsc)) {
                    dateHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == HolidayIndexedSearchOrderParamDataContract.DateDesc)) {
                        dateHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        dateHeader.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The country header checks CountryCodeAsc and CountryCodeDesc.
                sortArgument = new MVCViewArgument();
                sortArgument.Name = "sort";
                // The sort prefix here is CountryCode, the criteria field name, while the column
                // id sent in the same trigger is CountryColumn.
                sortArgument.Value = new MVCViewLiteralArgumentValue() { Value = ((object)("CountryCode" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value))) };
                countryOrderTrigger.Arguments.Add(sortArgument);
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == HolidayIndexedSearchOrderParamDataContract.CountryCodeAsc)) {
                    countryHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == HolidayIndexedSearchOrderParamDataContract.CountryCodeDesc)) {
                        countryHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        countryHeader.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // cachedRowCreator is a local that starts as null, so the delegate is created once
                // per build of the grid. The grid then keeps it through RowCreator.
                if ((cachedRowCreator == null)) {
                    // The delegate receives the row index and one result item, and returns a
                    // single row holding six cells in the same order as the headers.
                    cachedRowCreator = new MVCViewGridRowCreator<HolidayIndexedSearchQueryResultSetModelValueNode>((int rowIdxResultList, HolidayIndexedSearchQueryResultSetModelValueNode item) => {
                        // The row is bound to the grid held in the field, so rows attach to the
                        // cached grid instance.
                        MVCViewGridRow row = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                        row.Controller = this;
                        // The row shares the grid's visibility wrapper, so it hides together with
                        // the grid whenever custom search mode is on.
                        row.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        MVCViewGridColumn publicHolidayIdColumn = new MVCViewGridColumn(row, null);
                        // Each cell Id is the grid path followed by td_th and the header suffix.
                        // HeaderId repeats the matching header's Id exactly.
                        publicHolidayIdColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPublicHolidayId";
                        publicHolidayIdColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublicHolidayId";
                        row.Columns.Add(publicHolidayIdColumn);
                        // The cell content comes from a separate initializer that receives the
                        // cell, the item and the row index, and returns a span.
                        MVCViewSpan publicHolidayIdSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublicHolidayIdMatchingResultPublicHolidayIdElement(publicHolidayIdColumn, item, rowIdxResultList);
                        publicHolidayIdColumn.Elements.Add(publicHolidayIdSpan);
                        MVCViewGridColumn nameColumn = new MVCViewGridColumn(row, null);
                        nameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thName";
                        nameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thName";
                        row.Columns.Add(nameColumn);
                        // The name and date cells also hold spans, built by their own initializers
                        // with the same three inputs.
                        MVCViewSpan nameSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement(nameColumn, item, rowIdxResultList);
                        nameColumn.Elements.Add(nameSpan);
                        MVCViewGridColumn dateColumn = new MVCViewGridColumn(row, null);
                        dateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDate";
                        dateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDate";
                        row.Columns.Add(dateColumn);
                        MVCViewSpan dateSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDateMatchingResultDateElement(dateColumn, item, rowIdxResultList);
                        dateColumn.Elements.Add(dateSpan);
                        MVCViewGridColumn countryColumn = new MVCViewGridColumn(row, null);
                        countryColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCountryColumn";
                        countryColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCountryColumn";
                        row.Columns.Add(countryColumn);
                        // The country cell holds a text box instead of a span, built by its own
                        // initializer.
                        MVCViewTextBox countryTextBox = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColumnCountryElement(countryColumn, item, rowIdxResultList);
                        countryColumn.Elements.Add(countryTextBox);
                        MVCViewGridColumn editColumn = new MVCViewGridColumn(row, null);
                        editColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                        editColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                        // The edit and detail cells repeat the 1% width set on their headers.
                        editColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                        row.Columns.Add(editColumn);
                        // The edit and detail cells each hold a link built from the item and row
                        // index.
                        MVCViewLink editLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(editColumn, item, rowIdxResultList);
                        editColumn.Elements.Add(editLink);
                        MVCViewGridColumn detailColumn = new MVCViewGridColumn(row, null);
                        detailColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                        detailColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                        detailColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                        row.Columns.Add(detailColumn);
                        MVCViewLink detailLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(detailColumn, item, rowIdxResultList);
                        detailColumn.Elements.Add(detailLink);
                        // The returned row is the one placed in the grid for this item.
                        return row;
                    });
                }
                // rowCreator simply takes the cached delegate, which is then handed to the
                // collection rows creator.
                rowCreator = cachedRowCreator;
                // The rows creator pairs the MatchingResult node with the row delegate. Its type
                // arguments are the item node type passed to the delegate and the result-set model
                // type.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<HolidayIndexedSearchQueryResultSetModelValueNode, HolidayIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
                // A node identifier is attached only when MatchingResult is non-null and enabled.
                // A disabled node keeps whatever NodeId it already had.
                if (((this.Model.MatchingResult != null) 
                            && this.Model.MatchingResult.IsEnabled)) {
                    // The identifier's Name equals the grid's Id, which ties the model node to
                    // this grid element.
                    nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult) { Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList" };
                    this.Model.MatchingResult.NodeId = nodeIdentifier;
                }
            }
        }
    }
}
