/*
 * Builds the multi-select result grid of the page-redirection bulk-action screen and stores it in
 * the controller's grid field, reading the controller's Model as it goes. When a result set
 * exists, two paginators are added, and then seven header columns: a selection column, five
 * sortable columns and a detail link column. Each sortable header gets an Ajax trigger to
 * ResultListOrderBy that carries the current search state and a sort key, plus a CSS class showing
 * whether the current order is on that column. A row creator then builds, for each result item, a
 * checkbox, a hidden Id field, five data spans and a detail link, handing each span and the link
 * to a per-column initializer. The surrounding cell field must be set before this runs, and the
 * paging-style link initializer must run before its field is read.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Linq;
    using System.Web.UI.WebControls;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.Base;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Tendering;
    
    /// <summary>
    /// Generated controller PageRedirectionManagementBulkActionController
    /// </summary>
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementBulkActionModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace the whole grid build. While building it
        /// reads Model.MatchingResult, Model.SearchCriteria.Value and its OrderParam,
        /// Model.PageNumber, Model.CurrentPagingStyle and Model.CurrentPerspective. Model and those
        /// objects must already be set, or the first read of a null one throws a
        /// NullReferenceException partway through, after the grid field has been assigned.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Builds the result grid only once per controller instance: later calls return at
            // once, so header settings, paginators and sort triggers keep the model state read on
            // the first call. Reset the field to null to rebuild.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // A single empty wrapper instance becomes both HelpText and Title below. The two
                // properties therefore start empty together, and anything that later changes the
                // text inside this wrapper changes both.
                StringValueWrapper _mvcViewElementText_4 = new StringValueWrapper("");
                // The constructor key is the screen prefix
                // "Community.Tendering.PageRedirectionManagementBulkAction." followed by the same
                // string that is set as Id on the next lines but one. Header columns follow the
                // same key-plus-Id form, so a rename must update the key and the Id together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The controller is attached right after construction, so every property set
                // afterwards and both paginators built below point to a grid already tied to this
                // controller.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // This unprefixed Id is also passed to GetId in the selection argument of every
                // sort trigger and used as the node identifier's Name at the end. A rename has to
                // change all of those strings as well.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // Bound through a lambda, so the grid reads MatchingResult when it renders rather
                // than the instance present at this moment.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => this.Model.MatchingResult;
                // The parent cell's field is read at this moment. If that cell has not been
                // initialized yet, the grid keeps a null parent even after the cell is built
                // later.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // HelpText and Title hold the same wrapper object from above, not two copies.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = _mvcViewElementText_4;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = _mvcViewElementText_4;
                // The grid's table gets the fixed CSS class "FenlalioGrid", which is the same for
                // every instance of this screen.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Row selection is turned on here, and the next line allows several rows at once.
                // This matches the MultiSelection = true set in the selection argument of each
                // sort trigger, so the two settings should change together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = true;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsMultiSelection = true;
                // Paginators are added only when there is a result set, because both need its
                // ChildNodesCount and HasMoreChildNodes. With no result the grid renders without
                // paging controls or the paging-style link.
                if ((this.Model.MatchingResult.Value != null))
                {
                    // The numbered paginator posts to the same ResultListGoToPage action with the
                    // same arguments as the gradual one below, so page requests from either style
                    // reach one action.
                    MVCViewNumberedPaginatorGrid _numberedPaginator = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own new post-back trigger object, so editing one
                    // paginator's trigger leaves the other's untouched.
                    _numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // AREA_NAME is used by every trigger this method builds, so page requests and
                    // sort requests always go to the same area.
                    _numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    // Unlike the sort buttons, page changes use a post-back trigger rather than a
                    // call-action trigger with UseAjax.
                    _numberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    _numberedPaginator.PostBackTrigger.ControllerName = "PageRedirectionManagementBulkAction";
                    // Uses the controller's full view arguments so the page request carries the
                    // current search state along with the page position.
                    _numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // The numbered paginator is added first, so it sits before the gradual one in
                    // the Paginators collection.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(_numberedPaginator);
                    // Built from the same ChildNodesCount, HasMoreChildNodes and grid as the
                    // numbered paginator, so both start from identical paging figures.
                    MVCViewGradualBindPaginatorGrid _gradualPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    _gradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _gradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    _gradualPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // Controller and action names match the numbered paginator exactly. Both must
                    // change together if the page action is renamed.
                    _gradualPaginator.PostBackTrigger.ControllerName = "PageRedirectionManagementBulkAction";
                    // GetAllMvcViewArguments is called once more for this trigger, in the same way
                    // as for the numbered paginator.
                    _gradualPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(_gradualPaginator);
                    // Both paginators are registered but the gradual one starts as the active one.
                    // Removing one of the two Add calls leaves the paging-style link nothing to
                    // switch to.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = _gradualPaginator;
                    // Must run before the next line: that method fills the link field, which would
                    // otherwise still be null when assigned as the switch button.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The link is assigned only inside this branch. When MatchingResult.Value is
                    // null, ChangePagingStyleButton keeps whatever value it had before.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The selection column has no sort button and no visible header text. Its Id must
                // match the HeaderId given to each row's check cell.
                MVCViewGridHeaderColumn _mvcViewGridHeaderColumn_51 = new MVCViewGridHeaderColumn("checkHeaderColumn");
                _mvcViewGridHeaderColumn_51.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                _mvcViewGridHeaderColumn_51.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                _mvcViewGridHeaderColumn_51.DisplayOrderBy = false;
                // Column widths add up to 86% (5 + 10 + 40 + 10 + 10 + 1). A new column or width
                // change should keep the total at or below 100%.
                _mvcViewGridHeaderColumn_51.Width = new System.Web.UI.WebControls.Unit("5%");
                // Headers are added in the order check, Id, Title, Active From, Active Until,
                // Status, detail, and the row creator adds its cells in that same order.
                // Reordering one sequence means reordering the other.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_mvcViewGridHeaderColumn_51);
                // The header key ends in "_tdIdColumn", while the Id on the next line ends in
                // "_thIdColumn". Key and Id differ here, so both need updating when renaming.
                MVCViewGridHeaderColumn _mvcViewGridHeaderColumn_52 = new MVCViewGridHeaderColumn("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIdColumn");
                // The Id cell built in the row creator uses this exact string as its HeaderId.
                _mvcViewGridHeaderColumn_52.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIdColumn";
                // The label is a fixed English string wrapped as a StringValueWrapper.
                _mvcViewGridHeaderColumn_52.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Redirection Id");
                // The Id, Title, Active From, Active Until and Status headers share one pattern: a
                // sort button with an empty label, an Ajax call to ResultListOrderBy, and a CSS
                // class that shows the current direction.
                _mvcViewGridHeaderColumn_52.DisplayOrderBy = true;
                // The sort button is created with a null key, unlike the grid and the header
                // column, which both get dotted keys.
                _mvcViewGridHeaderColumn_52.OrderByButton = new MVCViewButton(null);
                // The button is a separate element with its own click trigger, so it needs its own
                // controller reference.
                _mvcViewGridHeaderColumn_52.OrderByButton.Controller = this;
                // "&nbsp;" is an HTML non-breaking space. The button has markup but no visible
                // word, and the direction comes from the CSS class set further down.
                _mvcViewGridHeaderColumn_52.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // UseAjax sends the sort request without a full page post. The action therefore
                // gets only the arguments listed here, and any search field left out is lost when
                // the list is re-sorted.
                MVCViewElementCallActionTrigger _onClickTrigger_54 = new MVCViewElementCallActionTrigger();
                // Every sort trigger gets the same area, controller and action. ResultListOrderBy
                // tells the columns apart only by the columnId and sort arguments.
                _onClickTrigger_54.AreaName = AREA_NAME;
                _onClickTrigger_54.ControllerName = "PageRedirectionManagementBulkAction";
                // Each of the five sortable headers builds its own trigger instance for this same
                // action.
                _onClickTrigger_54.ActionName = "ResultListOrderBy";
                _onClickTrigger_54.UseAjax = true;
                // Carries the whole search state (criteria, page position, paging style, current
                // order and perspective) so ResultListOrderBy can rerun the same search under the
                // new order. The list is repeated for each sortable column, so a new criterion
                // must be added to all five.
                _onClickTrigger_54.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "IdColumn"}},
                    new MVCViewArgument()
                    {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                    new MVCViewArgument()
                    {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber}},
                    new MVCViewArgument()
                    {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx}},
                    new MVCViewArgument()
                    {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx}},
                    new MVCViewArgument()
                    {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle}},
                    new MVCViewArgument()
                    {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams}},
                    new MVCViewArgument()
                    {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam}},
                    new MVCViewArgument()
                    {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted}},
                    new MVCViewArgument()
                    {Name = "Id", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Id}},
                    new MVCViewArgument()
                    {Name = "Title", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Title}},
                    new MVCViewArgument()
                    {Name = "ActiveFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ActiveFrom}},
                    new MVCViewArgument()
                    {Name = "ActiveUntil", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ActiveUntil}},
                    new MVCViewArgument()
                    {Name = "Status", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Status}},
                    new MVCViewArgument()
                    {Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPerspective}},
                    new MVCViewArgument()
                    {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}},
                });
                // The button gets its trigger before the sort argument is appended below. The
                // argument list is added to after this point, so that later append must stay.
                _mvcViewGridHeaderColumn_52.OrderByButton.OnClick.Add(_onClickTrigger_54);
                // The header width of 10% matches the width given to the Id data cell in the row
                // creator, so change both together.
                _mvcViewGridHeaderColumn_52.Width = new System.Web.UI.WebControls.Unit("10%");
                // The Id header follows the check header in HeaderColumns.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_mvcViewGridHeaderColumn_52);
                // The sort value joins the column key with the result of SwapSortOrder on the
                // current order, so clicking again changes direction. The prefix must match the
                // key ResultListOrderBy expects for this column.
                _onClickTrigger_54.Arguments.Add(new MVCViewArgument()
                {Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Id" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // ASC or DESC is shown only when the current order belongs to this column. Every
                // other order gives the neutral "OrderByButton" class, so only one header shows a
                // direction at a time.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.IdAsc))
                {
                    // Example: with OrderParam set to IdAsc, this header shows the ascending class
                    // and every other header falls through to the neutral class.
                    _mvcViewGridHeaderColumn_52.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Reached for every order other than IdAsc. Only IdDesc is tested next.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.IdDesc))
                    {
                        // Example: with OrderParam set to IdDesc, this header shows the descending
                        // class.
                        _mvcViewGridHeaderColumn_52.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Example: with OrderParam set to TitleAsc, or any other order that is not
                        // on Id, the Id header stays neutral.
                        _mvcViewGridHeaderColumn_52.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The Title column repeats the Id column's steps. Only the key, Id, label,
                // columnId, sort prefix, width and the enum values compared differ.
                MVCViewGridHeaderColumn _mvcViewGridHeaderColumn_53 = new MVCViewGridHeaderColumn("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleColumn");
                // The Title data cell in the row creator uses this string as its HeaderId.
                _mvcViewGridHeaderColumn_53.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleColumn";
                // Fixed English label, shown as the visible header text.
                _mvcViewGridHeaderColumn_53.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Title");
                // Sortable, so the button and trigger below are built for it.
                _mvcViewGridHeaderColumn_53.DisplayOrderBy = true;
                // A null key, as for every sort button in this method.
                _mvcViewGridHeaderColumn_53.OrderByButton = new MVCViewButton(null);
                // Each button needs its own controller reference because it carries its own
                // trigger.
                _mvcViewGridHeaderColumn_53.OrderByButton.Controller = this;
                // The same non-breaking-space label as the Id button. The CSS class set below does
                // the visible work.
                _mvcViewGridHeaderColumn_53.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // A separate trigger instance, so its columnId and later sort argument belong to
                // this column only.
                MVCViewElementCallActionTrigger _onClickTrigger_55 = new MVCViewElementCallActionTrigger();
                // Same area as all other triggers here.
                _onClickTrigger_55.AreaName = AREA_NAME;
                // Same controller as the Id column's trigger.
                _onClickTrigger_55.ControllerName = "PageRedirectionManagementBulkAction";
                // Same action as the Id column. The column is identified by columnId
                // "TitleColumn".
                _onClickTrigger_55.ActionName = "ResultListOrderBy";
                // An Ajax call, like every sort trigger.
                _onClickTrigger_55.UseAjax = true;
                // Same argument set as the Id column apart from columnId. Keep the five lists in
                // step.
                _onClickTrigger_55.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "TitleColumn"}},
                    new MVCViewArgument()
                    {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                    new MVCViewArgument()
                    {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber}},
                    new MVCViewArgument()
                    {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx}},
                    new MVCViewArgument()
                    {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx}},
                    new MVCViewArgument()
                    {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle}},
                    new MVCViewArgument()
                    {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams}},
                    new MVCViewArgument()
                    {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam}},
                    new MVCViewArgument()
                    {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted}},
                    new MVCViewArgument()
                    {Name = "Id", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Id}},
                    new MVCViewArgument()
                    {Name = "Title", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Title}},
                    new MVCViewArgument()
                    {Name = "ActiveFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ActiveFrom}},
                    new MVCViewArgument()
                    {Name = "ActiveUntil", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ActiveUntil}},
                    new MVCViewArgument()
                    {Name = "Status", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Status}},
                    new MVCViewArgument()
                    {Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPerspective}},
                    new MVCViewArgument()
                    {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}},
                });
                // The trigger is attached before the sort argument is appended, in the same order
                // as for the Id column.
                _mvcViewGridHeaderColumn_53.OrderByButton.OnClick.Add(_onClickTrigger_55);
                // At 40% this is the widest column, and it matches the Title data cell width in
                // the row creator.
                _mvcViewGridHeaderColumn_53.Width = new System.Web.UI.WebControls.Unit("40%");
                // Added after the Id header and before the Active From header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_mvcViewGridHeaderColumn_53);
                // Same rule as the Id column: the "Title" prefix plus the swapped direction of the
                // current order.
                _onClickTrigger_55.Arguments.Add(new MVCViewArgument()
                {Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Title" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // Compared against the Title enum values only. Orders on other columns reach the
                // neutral branch.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.TitleAsc))
                {
                    // Example: with OrderParam set to TitleAsc, the Title button gets the
                    // ascending class.
                    _mvcViewGridHeaderColumn_53.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Reached when OrderParam is anything but TitleAsc.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.TitleDesc))
                    {
                        // Example: with OrderParam set to TitleDesc, the Title button gets the
                        // descending class.
                        _mvcViewGridHeaderColumn_53.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Example: with OrderParam set to IdAsc, the Title button stays neutral.
                        _mvcViewGridHeaderColumn_53.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The Active From column repeats the Id column's steps with its own key, Id,
                // label, columnId and enum values.
                MVCViewGridHeaderColumn _mvcViewGridHeaderColumn_54 = new MVCViewGridHeaderColumn("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveFromColumn");
                // This string is the HeaderId of the Active From data cell.
                _mvcViewGridHeaderColumn_54.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActiveFromColumn";
                // Fixed English label.
                _mvcViewGridHeaderColumn_54.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active From");
                // Sortable, so a button and trigger follow.
                _mvcViewGridHeaderColumn_54.DisplayOrderBy = true;
                // A null key, as for the other sort buttons.
                _mvcViewGridHeaderColumn_54.OrderByButton = new MVCViewButton(null);
                // The button's own controller reference.
                _mvcViewGridHeaderColumn_54.OrderByButton.Controller = this;
                // The same blank label as the other sort buttons.
                _mvcViewGridHeaderColumn_54.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // A separate trigger for this column.
                MVCViewElementCallActionTrigger _onClickTrigger_56 = new MVCViewElementCallActionTrigger();
                // Same area as all other triggers.
                _onClickTrigger_56.AreaName = AREA_NAME;
                // Same controller.
                _onClickTrigger_56.ControllerName = "PageRedirectionManagementBulkAction";
                // Same action. The column is identified by columnId "ActiveFromColumn".
                _onClickTrigger_56.ActionName = "ResultListOrderBy";
                // An Ajax call, like the other sort triggers.
                _onClickTrigger_56.UseAjax = true;
                // The same argument list as the other sortable columns, apart from columnId.
                _onClickTrigger_56.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "ActiveFromColumn"}},
                    new MVCViewArgument()
                    {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                    new MVCViewArgument()
                    {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber}},
                    new MVCViewArgument()
                    {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx}},
                    new MVCViewArgument()
                    {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx}},
                    new MVCViewArgument()
                    {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle}},
                    new MVCViewArgument()
                    {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams}},
                    new MVCViewArgument()
                    {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam}},
                    new MVCViewArgument()
                    {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted}},
                    new MVCViewArgument()
                    {Name = "Id", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Id}},
                    new MVCViewArgument()
                    {Name = "Title", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Title}},
                    new MVCViewArgument()
                    {Name = "ActiveFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ActiveFrom}},
                    new MVCViewArgument()
                    {Name = "ActiveUntil", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ActiveUntil}},
                    new MVCViewArgument()
                    {Name = "Status", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Status}},
                    new MVCViewArgument()
                    {Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPerspective}},
                    new MVCViewArgument()
                    {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}},
                });
                // Attached before the sort argument is appended below.
                _mvcViewGridHeaderColumn_54.OrderByButton.OnClick.Add(_onClickTrigger_56);
                // 10%, matching the Active From data cell width.
                _mvcViewGridHeaderColumn_54.Width = new System.Web.UI.WebControls.Unit("10%");
                // Third sortable header, added after Title.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_mvcViewGridHeaderColumn_54);
                // Same rule as the Id column, with the "ActiveFrom" prefix.
                _onClickTrigger_56.Arguments.Add(new MVCViewArgument()
                {Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "ActiveFrom" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // Only ActiveFromAsc and ActiveFromDesc give this header a direction class.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.ActiveFromAsc))
                {
                    // Example: with OrderParam set to ActiveFromAsc, the ascending class is used.
                    _mvcViewGridHeaderColumn_54.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Reached for every order other than ActiveFromAsc.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.ActiveFromDesc))
                    {
                        // Example: with OrderParam set to ActiveFromDesc, the descending class is
                        // used.
                        _mvcViewGridHeaderColumn_54.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Example: with OrderParam set to StatusAsc, this header stays neutral.
                        _mvcViewGridHeaderColumn_54.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The Active Until column follows the same steps with its own key, Id, label,
                // columnId and enum values.
                MVCViewGridHeaderColumn _mvcViewGridHeaderColumn_55 = new MVCViewGridHeaderColumn("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveUntilColumn");
                // This string is the HeaderId of the Active Until data cell.
                _mvcViewGridHeaderColumn_55.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActiveUntilColumn";
                // Fixed English label.
                _mvcViewGridHeaderColumn_55.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active Until");
                // Sortable.
                _mvcViewGridHeaderColumn_55.DisplayOrderBy = true;
                // A null-key sort button.
                _mvcViewGridHeaderColumn_55.OrderByButton = new MVCViewButton(null);
                // The button's own controller reference.
                _mvcViewGridHeaderColumn_55.OrderByButton.Controller = this;
                // A blank label, as on the other sort buttons.
                _mvcViewGridHeaderColumn_55.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // A separate trigger for this column.
                MVCViewElementCallActionTrigger _onClickTrigger_57 = new MVCViewElementCallActionTrigger();
                // Same area.
                _onClickTrigger_57.AreaName = AREA_NAME;
                // Same controller.
                _onClickTrigger_57.ControllerName = "PageRedirectionManagementBulkAction";
                // Same action. The column is identified by columnId "ActiveUntilColumn".
                _onClickTrigger_57.ActionName = "ResultListOrderBy";
                // Ajax, like the other sort triggers.
                _onClickTrigger_57.UseAjax = true;
                // Same argument list as the other sortable columns apart from columnId.
                _onClickTrigger_57.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "ActiveUntilColumn"}},
                    new MVCViewArgument()
                    {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                    new MVCViewArgument()
                    {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber}},
                    new MVCViewArgument()
                    {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx}},
                    new MVCViewArgument()
                    {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx}},
                    new MVCViewArgument()
                    {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle}},
                    new MVCViewArgument()
                    {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams}},
                    new MVCViewArgument()
                    {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam}},
                    new MVCViewArgument()
                    {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted}},
                    new MVCViewArgument()
                    {Name = "Id", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Id}},
                    new MVCViewArgument()
                    {Name = "Title", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Title}},
                    new MVCViewArgument()
                    {Name = "ActiveFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ActiveFrom}},
                    new MVCViewArgument()
                    {Name = "ActiveUntil", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ActiveUntil}},
                    new MVCViewArgument()
                    {Name = "Status", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Status}},
                    new MVCViewArgument()
                    {Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPerspective}},
                    new MVCViewArgument()
                    {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}},
                });
                // Attached before the sort argument is appended.
                _mvcViewGridHeaderColumn_55.OrderByButton.OnClick.Add(_onClickTrigger_57);
                // 10%, matching the Active Until data cell width.
                _mvcViewGridHeaderColumn_55.Width = new System.Web.UI.WebControls.Unit("10%");
                // Fourth sortable header, added after Active From.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_mvcViewGridHeaderColumn_55);
                // Same rule as the Id column, with the "ActiveUntil" prefix.
                _onClickTrigger_57.Arguments.Add(new MVCViewArgument()
                {Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "ActiveUntil" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // Only ActiveUntilAsc and ActiveUntilDesc give this header a direction class.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.ActiveUntilAsc))
                {
                    // Example: with OrderParam set to ActiveUntilAsc, the ascending class is used.
                    _mvcViewGridHeaderColumn_55.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Reached for every order other than ActiveUntilAsc.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.ActiveUntilDesc))
                    {
                        // Example: with OrderParam set to ActiveUntilDesc, the descending class is
                        // used.
                        _mvcViewGridHeaderColumn_55.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Example: with OrderParam set to ActiveFromDesc, this header stays
                        // neutral.
                        _mvcViewGridHeaderColumn_55.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The Status column is the last sortable one and follows the same steps with its
                // own key, Id, label, columnId and enum values.
                MVCViewGridHeaderColumn _mvcViewGridHeaderColumn_56 = new MVCViewGridHeaderColumn("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStatusColumn");
                // This string is the HeaderId of the Status data cell.
                _mvcViewGridHeaderColumn_56.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStatusColumn";
                // Fixed English label.
                _mvcViewGridHeaderColumn_56.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Status");
                // Sortable.
                _mvcViewGridHeaderColumn_56.DisplayOrderBy = true;
                // A null-key sort button.
                _mvcViewGridHeaderColumn_56.OrderByButton = new MVCViewButton(null);
                // The button's own controller reference.
                _mvcViewGridHeaderColumn_56.OrderByButton.Controller = this;
                // A blank label, as on the other sort buttons.
                _mvcViewGridHeaderColumn_56.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // A separate trigger for this column.
                MVCViewElementCallActionTrigger _onClickTrigger_58 = new MVCViewElementCallActionTrigger();
                // Same area.
                _onClickTrigger_58.AreaName = AREA_NAME;
                // Same controller.
                _onClickTrigger_58.ControllerName = "PageRedirectionManagementBulkAction";
                // Same action. The column is identified by columnId "StatusColumn".
                _onClickTrigger_58.ActionName = "ResultListOrderBy";
                // Ajax, like the other sort triggers.
                _onClickTrigger_58.UseAjax = true;
                // Same argument list as the other four sortable columns apart from columnId.
                _onClickTrigger_58.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "StatusColumn"}},
                    new MVCViewArgument()
                    {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                    new MVCViewArgument()
                    {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber}},
                    new MVCViewArgument()
                    {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx}},
                    new MVCViewArgument()
                    {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx}},
                    new MVCViewArgument()
                    {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle}},
                    new MVCViewArgument()
                    {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams}},
                    new MVCViewArgument()
                    {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam}},
                    new MVCViewArgument()
                    {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted}},
                    new MVCViewArgument()
                    {Name = "Id", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Id}},
                    new MVCViewArgument()
                    {Name = "Title", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Title}},
                    new MVCViewArgument()
                    {Name = "ActiveFrom", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ActiveFrom}},
                    new MVCViewArgument()
                    {Name = "ActiveUntil", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ActiveUntil}},
                    new MVCViewArgument()
                    {Name = "Status", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Status}},
                    new MVCViewArgument()
                    {Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPerspective}},
                    new MVCViewArgument()
                    {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}},
                });
                // Attached before the sort argument is appended.
                _mvcViewGridHeaderColumn_56.OrderByButton.OnClick.Add(_onClickTrigger_58);
                // 10%, matching the Status data cell width.
                _mvcViewGridHeaderColumn_56.Width = new System.Web.UI.WebControls.Unit("10%");
                // Fifth and last sortable header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_mvcViewGridHeaderColumn_56);
                // Same rule as the Id column, with the "Status" prefix.
                _onClickTrigger_58.Arguments.Add(new MVCViewArgument()
                {Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Status" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // Only StatusAsc and StatusDesc give this header a direction class.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.StatusAsc))
                {
                    // Example: with OrderParam set to StatusAsc, the ascending class is used.
                    _mvcViewGridHeaderColumn_56.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Reached for every order other than StatusAsc.
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.StatusDesc))
                    {
                        // Example: with OrderParam set to StatusDesc, the descending class is
                        // used.
                        _mvcViewGridHeaderColumn_56.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Example: with OrderParam set to TitleDesc, this header stays neutral.
                        _mvcViewGridHeaderColumn_56.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The detail link column has no key, no text and no sort. It is kept at 1% so it
                // stays a narrow link column.
                MVCViewGridHeaderColumn _mvcViewGridHeaderColumn_57 = new MVCViewGridHeaderColumn(null);
                // The detail cell in the row creator uses this Id as its HeaderId.
                _mvcViewGridHeaderColumn_57.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageRedirectionDetail";
                // Empty text, so the header cell shows no label.
                _mvcViewGridHeaderColumn_57.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Not sortable, so no button or trigger is built for it.
                _mvcViewGridHeaderColumn_57.DisplayOrderBy = false;
                // 1%, matching the width of the detail data cell.
                _mvcViewGridHeaderColumn_57.Width = new System.Web.UI.WebControls.Unit("1%");
                // The seventh and last header. Each row below gets exactly seven cells to match.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_mvcViewGridHeaderColumn_57);
                // Called once per result item with its row index. Because it runs at row creation,
                // it reads the model as it stands then, not as it was when the grid was first
                // built.
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.SearchQueryResultSetModelValueNode> _mvcViewGridRowCreator_1 = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.SearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                {
                    // The row is tied to the grid, receives the index the grid passes to the
                    // creator, and gets a null key.
                    MVCViewGridRow _mvcViewGridRow_32 = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                    // Each row gets its own controller reference.
                    _mvcViewGridRow_32.Controller = this;
                    // Rows copy the grid's visibility when they are created, so a later change to
                    // the grid's visibility does not reach rows already built.
                    _mvcViewGridRow_32.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    // The first cell of the row holds the selection controls. It is created with a
                    // null key.
                    MVCViewGridColumn _mvcViewGridColumn_441 = new MVCViewGridColumn(_mvcViewGridRow_32, null);
                    // Unlike the checkbox and hidden field, this cell Id carries no row index.
                    _mvcViewGridColumn_441.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                    // Each cell's HeaderId must equal the Id of a header column added above. That
                    // is what ties a cell to its header, so renaming either side breaks the link.
                    _mvcViewGridColumn_441.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                    // A fixed CSS class for the selection cell, the same on every row.
                    _mvcViewGridColumn_441.CssClass = "GridSelectionCell";
                    // Added first, so it lines up under the check header, which was also added
                    // first.
                    _mvcViewGridRow_32.Columns.Add(_mvcViewGridColumn_441);
                    // A null key, like the row and its cells.
                    MVCViewCheckBox _mvcViewCheckBox_1 = new MVCViewCheckBox(null);
                    // The Id carries the row index so each checkbox is unique on the page, while
                    // the shared Name makes all checked boxes post under one field name for the
                    // bulk action.
                    _mvcViewCheckBox_1.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
                    // Always visible through the shared TRUE wrapper. It does not follow the row's
                    // IsVisible copied from the grid.
                    _mvcViewCheckBox_1.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                    // Example: for row index 3, the Id above ends in "_chkCheck_3", while this
                    // Name is the same on every row.
                    _mvcViewCheckBox_1.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                    // A row is checked only when a selection exists and contains this item's Id.
                    // This keeps earlier choices ticked after paging or re-sorting. With no
                    // selection, every box starts unchecked.
                    _mvcViewCheckBox_1.IsChecked = ((this.Model.PageRedirectionsSelected.HasValue && this.Model.PageRedirectionsSelected.Value.Any(obj => (obj.Value == item.Value.Id.Value))));
                    // This second variable refers to the same checkbox object, so the Controller
                    // set through it applies to the checkbox built above.
                    MVCViewCheckBox _mvcViewCheckBox_441 = _mvcViewCheckBox_1;
                    // Each checkbox gets its own controller reference.
                    _mvcViewCheckBox_441.Controller = this;
                    // The checkbox is added to the check cell before the hidden field, so the cell
                    // holds the checkbox first.
                    _mvcViewGridColumn_441.Elements.Add(_mvcViewCheckBox_441);
                    // A null key. This hidden field sits in the same cell as the checkbox.
                    MVCViewHidden _mvcViewHidden_1 = new MVCViewHidden(null);
                    // Example: for row index 3, the Id is the prefix followed by
                    // "_tdCheck_3_chkCheck_hdfRowValue", so each row's hidden field is distinct.
                    _mvcViewHidden_1.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
                    // Every row's hidden field shares one Name and holds that row's redirection
                    // Id, so the posted values list the Ids of all rows on the page next to the
                    // checkbox values.
                    _mvcViewHidden_1.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
                    // This is the same Id property that the IsChecked test compares through
                    // item.Value.Id.Value.
                    _mvcViewHidden_1.Value = item.Value.Id;
                    // An alias for the hidden field, used only for the two lines below.
                    MVCViewHidden _mvcViewHidden_441 = _mvcViewHidden_1;
                    // Each hidden field gets its own controller reference.
                    _mvcViewHidden_441.Controller = this;
                    // The second element of the check cell.
                    _mvcViewGridColumn_441.Elements.Add(_mvcViewHidden_441);
                    // The Id data cell, second in the row to match the Id header.
                    MVCViewGridColumn _mvcViewGridColumn_442 = new MVCViewGridColumn(_mvcViewGridRow_32, null);
                    // Cell Ids use the "grdResultListtd_th" pattern and differ from the header
                    // Ids. Only HeaderId has to match the header.
                    _mvcViewGridColumn_442.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIdColumn";
                    // Matches the Id header's Id exactly. This equality is what pairs the cell
                    // with its header.
                    _mvcViewGridColumn_442.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIdColumn";
                    // Same 10% as the Id header.
                    _mvcViewGridColumn_442.Width = new System.Web.UI.WebControls.Unit("10%");
                    // Added after the check cell and before the Title cell, in header order.
                    _mvcViewGridRow_32.Columns.Add(_mvcViewGridColumn_442);
                    // Each data cell gets its span from a per-column initializer with the row item
                    // and index, so the content and format of each cell are set there, not here.
                    MVCViewSpan _mvcViewSpan_1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIdColumnMatchingResultIdElement(_mvcViewGridColumn_442, item, rowIdxResultList);
                    // An alias for the span returned by the initializer.
                    MVCViewSpan _mvcViewSpan_37 = _mvcViewSpan_1;
                    // The span is the only element of the Id cell.
                    _mvcViewGridColumn_442.Elements.Add(_mvcViewSpan_37);
                    // The Title data cell, third in the row.
                    MVCViewGridColumn _mvcViewGridColumn_443 = new MVCViewGridColumn(_mvcViewGridRow_32, null);
                    // Follows the same "grdResultListtd_th" Id pattern as the other data cells.
                    _mvcViewGridColumn_443.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTitleColumn";
                    // Matches the Title header's Id.
                    _mvcViewGridColumn_443.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleColumn";
                    // Same 40% as the Title header.
                    _mvcViewGridColumn_443.Width = new System.Web.UI.WebControls.Unit("40%");
                    // Added in header order.
                    _mvcViewGridRow_32.Columns.Add(_mvcViewGridColumn_443);
                    // The Title initializer receives the cell, the item and the row index, the
                    // same arguments as the Id initializer.
                    MVCViewSpan _mvcViewSpan_2 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTitleColumnMatchingResultTitleElement(_mvcViewGridColumn_443, item, rowIdxResultList);
                    // An alias for the returned span.
                    MVCViewSpan _mvcViewSpan_38 = _mvcViewSpan_2;
                    // The only element of the Title cell.
                    _mvcViewGridColumn_443.Elements.Add(_mvcViewSpan_38);
                    // The Active From data cell, fourth in the row.
                    MVCViewGridColumn _mvcViewGridColumn_444 = new MVCViewGridColumn(_mvcViewGridRow_32, null);
                    // Same Id pattern as the other data cells.
                    _mvcViewGridColumn_444.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActiveFromColumn";
                    // Matches the Active From header's Id.
                    _mvcViewGridColumn_444.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActiveFromColumn";
                    // Same 10% as its header.
                    _mvcViewGridColumn_444.Width = new System.Web.UI.WebControls.Unit("10%");
                    // Added in header order.
                    _mvcViewGridRow_32.Columns.Add(_mvcViewGridColumn_444);
                    // Built by the Active From initializer with the cell, item and row index.
                    MVCViewSpan _mvcViewSpan_3 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActiveFromColumnMatchingResultActiveFromElement(_mvcViewGridColumn_444, item, rowIdxResultList);
                    // An alias for the returned span.
                    MVCViewSpan _mvcViewSpan_39 = _mvcViewSpan_3;
                    // The only element of this cell.
                    _mvcViewGridColumn_444.Elements.Add(_mvcViewSpan_39);
                    // The Active Until data cell, fifth in the row.
                    MVCViewGridColumn _mvcViewGridColumn_445 = new MVCViewGridColumn(_mvcViewGridRow_32, null);
                    // Same Id pattern.
                    _mvcViewGridColumn_445.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActiveUntilColumn";
                    // Matches the Active Until header's Id.
                    _mvcViewGridColumn_445.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActiveUntilColumn";
                    // Same 10% as its header.
                    _mvcViewGridColumn_445.Width = new System.Web.UI.WebControls.Unit("10%");
                    // Added in header order.
                    _mvcViewGridRow_32.Columns.Add(_mvcViewGridColumn_445);
                    // Built by the Active Until initializer with the cell, item and row index.
                    MVCViewSpan _mvcViewSpan_4 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActiveUntilColumnMatchingResultActiveUntilElement(_mvcViewGridColumn_445, item, rowIdxResultList);
                    // An alias for the returned span.
                    MVCViewSpan _mvcViewSpan_40 = _mvcViewSpan_4;
                    // The only element of this cell.
                    _mvcViewGridColumn_445.Elements.Add(_mvcViewSpan_40);
                    // The Status data cell, sixth in the row.
                    MVCViewGridColumn _mvcViewGridColumn_446 = new MVCViewGridColumn(_mvcViewGridRow_32, null);
                    // Same Id pattern.
                    _mvcViewGridColumn_446.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStatusColumn";
                    // Matches the Status header's Id.
                    _mvcViewGridColumn_446.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStatusColumn";
                    // Same 10% as its header.
                    _mvcViewGridColumn_446.Width = new System.Web.UI.WebControls.Unit("10%");
                    // Added in header order.
                    _mvcViewGridRow_32.Columns.Add(_mvcViewGridColumn_446);
                    // Built by the Status initializer with the cell, item and row index.
                    MVCViewSpan _mvcViewSpan_5 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStatusColumnMatchingResultStatusElement(_mvcViewGridColumn_446, item, rowIdxResultList);
                    // An alias for the returned span.
                    MVCViewSpan _mvcViewSpan_41 = _mvcViewSpan_5;
                    // The only element of this cell.
                    _mvcViewGridColumn_446.Elements.Add(_mvcViewSpan_41);
                    // The detail cell, seventh and last, matching the detail header.
                    MVCViewGridColumn _mvcViewGridColumn_447 = new MVCViewGridColumn(_mvcViewGridRow_32, null);
                    // Same Id pattern as the data cells.
                    _mvcViewGridColumn_447.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPageRedirectionDetail";
                    // Matches the detail header's Id.
                    _mvcViewGridColumn_447.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageRedirectionDetail";
                    // Same 1% as the detail header.
                    _mvcViewGridColumn_447.Width = new System.Web.UI.WebControls.Unit("1%");
                    // The last cell added, so the row ends with the link.
                    _mvcViewGridRow_32.Columns.Add(_mvcViewGridColumn_447);
                    // The detail link is built per row from the item, so its target follows that
                    // row's redirection.
                    MVCViewLink _mvcViewLink_1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageRedirectionDetailPageRedirectionDetailLinkElement(_mvcViewGridColumn_447, item, rowIdxResultList);
                    // An alias for the returned link.
                    MVCViewLink _mvcViewLink_3 = _mvcViewLink_1;
                    // The link is the only element of the detail cell.
                    _mvcViewGridColumn_447.Elements.Add(_mvcViewLink_3);
                    // Each call returns a newly built row with seven cells, so no row objects are
                    // shared between items.
                    return _mvcViewGridRow_32;
                });
                // Rows are produced by feeding each node of MatchingResult to the row creator
                // above. Rows are built from the result's nodes, not from a copied list.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.SearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.SearchQueryResultSetModel>(this.Model.MatchingResult, _mvcViewGridRowCreator_1);
                // The node identifier is attached only when the result node exists and is enabled.
                // Its Name equals the grid Id, which links the posted grid back to this model
                // node.
                if (((!object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled)))
                {
                    // The identifier wraps the MatchingResult node itself.
                    MVCViewElementNodeIdentifier _nodeIdentifier_13 = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    _nodeIdentifier_13.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier is stored on the node, replacing any NodeId it held before.
                    // This runs only on the first build, because of the outer null check.
                    this.Model.MatchingResult.NodeId = _nodeIdentifier_13;
                }
            }
        }
    }
}
