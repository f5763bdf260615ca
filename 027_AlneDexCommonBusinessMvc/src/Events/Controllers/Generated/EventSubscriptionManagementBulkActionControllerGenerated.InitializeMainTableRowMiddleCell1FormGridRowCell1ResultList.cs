#pragma warning disable

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Mvc.Events.Models;

    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementBulkActionModel>
    {
        /// <summary>
        /// Public and virtual, so a subclass can replace the whole grid build. It returns nothing;
        /// its result is the grid left in the
        /// _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList field. The body
        /// dereferences Model.MatchingResult and Model.SearchCriteria.Value without a null test, so
        /// a null in either throws part way through the build, after the field has already been
        /// set.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The grid is built once per controller instance. Later calls find the field set and
            // return without touching the grid, so changes to the model after the first call do
            // not reach the columns, paginators or sort arguments built here.
            if ((object)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // One wrapper holding an empty string is shared by HelpText and Title below, so
                // both properties point at the same object. The header columns further down each
                // get their own new wrapper instead of this one.
                StringValueWrapper defaultValueStringValueWrapper = new StringValueWrapper("");
                // This local is only a second reference to this controller. Assigning the field
                // through it below has the same effect as assigning it through this.
                EventSubscriptionManagementBulkActionControllerGenerated c_EventSubscriptionManagementBulkActionControllerGenerated = this;
                // The constructor takes a dotted key made of a page path and the element path. The
                // header columns below are built with keys of the same shape, except the tick-box
                // header, which uses a short key, and the detail header, which passes null.
                MVCViewGrid tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList = new MVCViewGrid( "CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The grid, each sort button, each row, each tick box and each hidden field built
                // in this method get this controller, cast to MVCControllerBase, as their
                // Controller. Header columns, paginators and triggers are not given one here.
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                // The same string is passed to GetId for the selection argument of every sort
                // trigger and is used as the Name of the node identifier at the end of the method.
                // If this Id changes, those places must change with it.
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a lambda, so the grid reads Model.MatchingResult each time it asks
                // for its value rather than keeping the node it would see now. This differs from
                // the paginator counts and sort arguments below, which are read once and copied.
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.ValueNode = () => { return Model.MatchingResult;};
                // The parent cell field is read as it stands when this line runs. If that cell has
                // not been set up yet, the grid's parent stays null, so the parent cell's
                // initialiser has to run before this method.
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.HelpText = ((IValueWrapper<string>)(defaultValueStringValueWrapper));
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.Title = ((IValueWrapper<string>)(defaultValueStringValueWrapper));
                // The rendered table takes this fixed CSS class name; it is not read from the
                // model.
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.TableCssClass = "FenlalioGrid";
                // Multi selection lets several rows be ticked at once. The sort triggers send
                // their selection argument with MultiSelection set to true as well, so the two
                // settings agree and sorting carries all ticked rows.
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.IsSelectable = true;
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.IsMultiSelection = true;
                // The field is stored before the paginators and row creator are built because they
                // read the grid through the field, not through the local variable.
                c_EventSubscriptionManagementBulkActionControllerGenerated._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList;
                // Paging is set up only when a result set exists. With no result there are no
                // paginators and no paging-style button, but the header columns and row creator
                // below are still built.
                if ((this.Model.MatchingResult.Value != null))
                {
                    // Both paginators get the same total child count and more-results flag, so
                    // switching style keeps the same position in the same result set.
                    MVCViewNumberedPaginatorGrid tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own new post-back trigger, so the two trigger
                    // objects do not share arguments. Both name the action ResultListGoToPage on
                    // this controller in the area given by AREA_NAME.
                    tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListNumberedPaginatorGrid.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListNumberedPaginatorGrid.PostBackTrigger.AreaName = EventSubscriptionManagementBulkActionControllerGenerated.AREA_NAME;
                    tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListNumberedPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListNumberedPaginatorGrid.PostBackTrigger.ControllerName = "EventSubscriptionManagementBulkAction";
                    // The arguments are taken from the current view state at this moment, so a
                    // page request replays the search that produced this grid.
                    tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListNumberedPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // The numbered paginator is added first and the gradual one second, so the
                    // numbered one sits first in the Paginators collection even though it is not
                    // the active one.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListNumberedPaginatorGrid);
                    // Built from the same ChildNodesCount and HasMoreChildNodes, read again from
                    // the model node. Both values are read at this point, so later changes to the
                    // result node are not seen by either paginator.
                    MVCViewGradualBindPaginatorGrid tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListGradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListGradualBindPaginatorGrid.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListGradualBindPaginatorGrid.PostBackTrigger.AreaName = EventSubscriptionManagementBulkActionControllerGenerated.AREA_NAME;
                    tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListGradualBindPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListGradualBindPaginatorGrid.PostBackTrigger.ControllerName = "EventSubscriptionManagementBulkAction";
                    // GetAllMvcViewArguments is called again rather than reusing the earlier call,
                    // so this trigger holds the collection returned by its own call.
                    tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListGradualBindPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListGradualBindPaginatorGrid);
                    // Gradual paging is the style shown first. Numbered paging stays registered so
                    // the change-style button can switch to it without rebuilding the grid.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListGradualBindPaginatorGrid;
                    // The link field must be set up before the next line reads it. Swapping these
                    // two lines would assign an uninitialised button.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The change-style button is the link field filled in by the call just above.
                    // It is attached only inside this branch, so when MatchingResult has no value
                    // the grid has no change-style button.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // This header Id must equal selectionColumn.HeaderId in the row creator. Each
                // header and its row cells are paired by that Id, not by position.
                MVCViewGridHeaderColumn headerColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                // This header was built with the short key checkHeaderColumn instead of a dotted
                // page key. Its Id still follows the pattern grid Id plus _th plus a short name,
                // used by every header in this method.
                headerColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                // The header text is an empty string, so the tick-box column carries no label
                // above the boxes.
                headerColumn.Text = ((IValueWrapper<string>)(new StringValueWrapper(string.Empty)));
                // The tick-box column, the target column and the detail column have no sort
                // button. Only name, type, begin date, end date and status can be ordered.
                headerColumn.DisplayOrderBy = false;
                // Widths are percentage strings passed to System.Web.UI.WebControls.Unit. The row
                // cells in the creator repeat each header's width, for example 20% for the name
                // column, except the selection cell, which sets no width of its own.
                headerColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn);
                // Labels and variable names do not line up: the column named eventCol is labelled
                // Subscription Name and its cells come from the MatchingResultName initialiser,
                // while the column named nameCol is labelled Event Name and its cells come from
                // the EventName initialiser. Go by the label and the initialiser when changing
                // either column.
                MVCViewGridHeaderColumn eventColGridHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventCol");
                eventColGridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEventCol";
                eventColGridHeaderColumn.Text = ((IValueWrapper<string>)(new StringValueWrapper("Subscription Name")));
                eventColGridHeaderColumn.DisplayOrderBy = false;
                eventColGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(eventColGridHeaderColumn);
                MVCViewGridHeaderColumn nameColGridHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                nameColGridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                nameColGridHeaderColumn.Text = ((IValueWrapper<string>)(new StringValueWrapper("Event Name")));
                // A sortable header sets DisplayOrderBy to true and then gets an OrderByButton
                // with a click trigger. The non-sortable headers leave OrderByButton unset and get
                // no trigger or sort argument.
                nameColGridHeaderColumn.DisplayOrderBy = true;
                nameColGridHeaderColumn.OrderByButton = new MVCViewButton();
                // The button gets this controller like the grid does; the trigger added to its
                // OnClick below names the controller again by its string name.
                nameColGridHeaderColumn.OrderByButton.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                // The button text is the HTML entity for a non-breaking space, so it shows no
                // words. Its look comes from the CSS class chosen further down from the current
                // order.
                nameColGridHeaderColumn.OrderByButton.Text = ((IValueWrapper<string>)(new StringValueWrapper("&nbsp;")));
                // Sort buttons use a call-action trigger with UseAjax set, while the paginators
                // use post-back triggers. The sort triggers get a fixed argument list built from
                // the model, where the paginators take the collection from GetAllMvcViewArguments.
                MVCViewElementCallActionTrigger nameColMVCViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                nameColMVCViewElementCallActionTrigger.AreaName = EventSubscriptionManagementBulkActionControllerGenerated.AREA_NAME;
                nameColMVCViewElementCallActionTrigger.ControllerName = "EventSubscriptionManagementBulkAction";
                // All five sort buttons call the same action, ResultListOrderBy. They differ only
                // in the columnId literal and in the sort prefix appended later.
                nameColMVCViewElementCallActionTrigger.ActionName = "ResultListOrderBy";
                nameColMVCViewElementCallActionTrigger.UseAjax = true;
                // Every sort request carries the full search state so the ordered query matches
                // the current one: free text, paging window, paging style, filters and
                // perspective. The last argument sends the ticked rows of this grid, so sorting
                // keeps the selection. The values are copied when the button is built, so later
                // changes to the model are not sent.
                nameColMVCViewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {Name="columnId", Value=new MVCViewLiteralArgumentValue()
                                {Value="NameCol"}}
                            ,new MVCViewArgument() {Name="AllWords2Search", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.AllWords2Search}}
                            ,new MVCViewArgument() {Name="PageNumber", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.PageNumber}}
                            ,new MVCViewArgument() {Name="StartIdx", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.StartIdx}}
                            ,new MVCViewArgument() {Name="EndIdx", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EndIdx}}
                            ,new MVCViewArgument() {Name="CurrentPagingStyle", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.CurrentPagingStyle}}
                            ,new MVCViewArgument() {Name="DisplayAdvancedParams", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.DisplayAdvancedParams}}
                            ,new MVCViewArgument() {Name="OrderParam", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.OrderParam}}
                            ,new MVCViewArgument() {Name="SearchExecuted", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchExecuted}}
                            ,new MVCViewArgument() {Name="Name", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.Name}}
                            ,new MVCViewArgument() {Name="EventName", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EventName}}
                            ,new MVCViewArgument() {Name="Description", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.Description}}
                            ,new MVCViewArgument() {Name="JobType", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.JobType}}
                            ,new MVCViewArgument() {Name="BeginDate", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.BeginDate}}
                            ,new MVCViewArgument() {Name="EndDate", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EndDate}}
                            ,new MVCViewArgument() {Name="State", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.State}}
                            ,new MVCViewArgument() {Name="Perspective", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.CurrentPerspective}}
                            ,new MVCViewArgument() {Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue()
                                {GridId=this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}}
                        });
                // The "sort" argument is not in this list. It is appended further down, once the
                // current order is known.
                nameColGridHeaderColumn.OrderByButton.OnClick.Add(nameColMVCViewElementCallActionTrigger);
                nameColGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                // Headers are added in display order: tick box, subscription name, event name,
                // subscription type, target, start date, end date, status, detail. The row creator
                // adds its cells in the same order.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(nameColGridHeaderColumn);
                MVCViewGridHeaderColumn jobTypeColGridHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdJobTypeCol");
                jobTypeColGridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thJobTypeCol";
                // The type column is sortable and sends columnId JobTypeCol; its header is
                // labelled Subscription Type.
                jobTypeColGridHeaderColumn.Text = ((IValueWrapper<string>)(new StringValueWrapper("Subscription Type")));
                jobTypeColGridHeaderColumn.DisplayOrderBy = true;
                jobTypeColGridHeaderColumn.OrderByButton = new MVCViewButton();
                jobTypeColGridHeaderColumn.OrderByButton.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                jobTypeColGridHeaderColumn.OrderByButton.Text = ((IValueWrapper<string>)(new StringValueWrapper("&nbsp;")));
                MVCViewElementCallActionTrigger jobTypeColMVCViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                jobTypeColMVCViewElementCallActionTrigger.AreaName = EventSubscriptionManagementBulkActionControllerGenerated.AREA_NAME;
                jobTypeColMVCViewElementCallActionTrigger.ControllerName = "EventSubscriptionManagementBulkAction";
                jobTypeColMVCViewElementCallActionTrigger.ActionName = "ResultListOrderBy";
                jobTypeColMVCViewElementCallActionTrigger.UseAjax = true;
                // This list has the same arguments as the name column. Only columnId differs. Keep
                // the lists in step when you add a search field, or sorting by this column will
                // drop that filter.
                jobTypeColMVCViewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {Name="columnId", Value=new MVCViewLiteralArgumentValue()
                                {Value="JobTypeCol"}}
                            ,new MVCViewArgument() {Name="AllWords2Search", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.AllWords2Search}}
                            ,new MVCViewArgument() {Name="PageNumber", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.PageNumber}}
                            ,new MVCViewArgument() {Name="StartIdx", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.StartIdx}}
                            ,new MVCViewArgument() {Name="EndIdx", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EndIdx}}
                            ,new MVCViewArgument() {Name="CurrentPagingStyle", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.CurrentPagingStyle}}
                            ,new MVCViewArgument() {Name="DisplayAdvancedParams", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.DisplayAdvancedParams}}
                            ,new MVCViewArgument() {Name="OrderParam", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.OrderParam}}
                            ,new MVCViewArgument() {Name="SearchExecuted", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchExecuted}}
                            ,new MVCViewArgument() {Name="Name", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.Name}}
                            ,new MVCViewArgument() {Name="EventName", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EventName}}
                            ,new MVCViewArgument() {Name="Description", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.Description}}
                            ,new MVCViewArgument() {Name="JobType", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.JobType}}
                            ,new MVCViewArgument() {Name="BeginDate", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.BeginDate}}
                            ,new MVCViewArgument() {Name="EndDate", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EndDate}}
                            ,new MVCViewArgument() {Name="State", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.State}}
                            ,new MVCViewArgument() {Name="Perspective", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.CurrentPerspective}}
                            ,new MVCViewArgument() {Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue()
                                {GridId=this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}}
                        });
                // Each button keeps its own trigger object. Triggers are not shared between
                // columns, so the sort argument added to one trigger later does not appear on
                // another.
                jobTypeColGridHeaderColumn.OrderByButton.OnClick.Add(jobTypeColMVCViewElementCallActionTrigger);
                jobTypeColGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(jobTypeColGridHeaderColumn);
                MVCViewGridHeaderColumn targetColGridHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol");
                targetColGridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCol";
                // The target column is not sortable: no order button, no trigger and no sort
                // argument are built for it.
                targetColGridHeaderColumn.Text = ((IValueWrapper<string>)(new StringValueWrapper("Target")));
                targetColGridHeaderColumn.DisplayOrderBy = false;
                targetColGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(targetColGridHeaderColumn);
                MVCViewGridHeaderColumn beginDateColGridHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol");
                beginDateColGridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBeginDateCol";
                beginDateColGridHeaderColumn.Text = ((IValueWrapper<string>)(new StringValueWrapper("Start Date")));
                beginDateColGridHeaderColumn.DisplayOrderBy = true;
                beginDateColGridHeaderColumn.OrderByButton = new MVCViewButton();
                beginDateColGridHeaderColumn.OrderByButton.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                beginDateColGridHeaderColumn.OrderByButton.Text = ((IValueWrapper<string>)(new StringValueWrapper("&nbsp;")));
                MVCViewElementCallActionTrigger beginDateColMVCViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                beginDateColMVCViewElementCallActionTrigger.AreaName = EventSubscriptionManagementBulkActionControllerGenerated.AREA_NAME;
                beginDateColMVCViewElementCallActionTrigger.ControllerName = "EventSubscriptionManagementBulkAction";
                beginDateColMVCViewElementCallActionTrigger.ActionName = "ResultListOrderBy";
                beginDateColMVCViewElementCallActionTrigger.UseAjax = true;
                // The begin date trigger sends columnId BeginDateCol with the same search
                // arguments as the other sort triggers.
                beginDateColMVCViewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {Name="columnId", Value=new MVCViewLiteralArgumentValue()
                                {Value="BeginDateCol"}}
                            ,new MVCViewArgument() {Name="AllWords2Search", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.AllWords2Search}}
                            ,new MVCViewArgument() {Name="PageNumber", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.PageNumber}}
                            ,new MVCViewArgument() {Name="StartIdx", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.StartIdx}}
                            ,new MVCViewArgument() {Name="EndIdx", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EndIdx}}
                            ,new MVCViewArgument() {Name="CurrentPagingStyle", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.CurrentPagingStyle}}
                            ,new MVCViewArgument() {Name="DisplayAdvancedParams", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.DisplayAdvancedParams}}
                            ,new MVCViewArgument() {Name="OrderParam", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.OrderParam}}
                            ,new MVCViewArgument() {Name="SearchExecuted", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchExecuted}}
                            ,new MVCViewArgument() {Name="Name", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.Name}}
                            ,new MVCViewArgument() {Name="EventName", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EventName}}
                            ,new MVCViewArgument() {Name="Description", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.Description}}
                            ,new MVCViewArgument() {Name="JobType", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.JobType}}
                            ,new MVCViewArgument() {Name="BeginDate", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.BeginDate}}
                            ,new MVCViewArgument() {Name="EndDate", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EndDate}}
                            ,new MVCViewArgument() {Name="State", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.State}}
                            ,new MVCViewArgument() {Name="Perspective", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.CurrentPerspective}}
                            ,new MVCViewArgument() {Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue()
                                {GridId=this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}}
                        });
                // The trigger is attached before the width is set; neither step reads the other.
                beginDateColGridHeaderColumn.OrderByButton.OnClick.Add(beginDateColMVCViewElementCallActionTrigger);
                beginDateColGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(beginDateColGridHeaderColumn);
                MVCViewGridHeaderColumn endDateColGridHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol");
                endDateColGridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEndDateCol";
                endDateColGridHeaderColumn.Text = ((IValueWrapper<string>)(new StringValueWrapper("End Date")));
                endDateColGridHeaderColumn.DisplayOrderBy = true;
                endDateColGridHeaderColumn.OrderByButton = new MVCViewButton();
                endDateColGridHeaderColumn.OrderByButton.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                endDateColGridHeaderColumn.OrderByButton.Text = ((IValueWrapper<string>)(new StringValueWrapper("&nbsp;")));
                MVCViewElementCallActionTrigger endDateColMVCViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                endDateColMVCViewElementCallActionTrigger.AreaName = EventSubscriptionManagementBulkActionControllerGenerated.AREA_NAME;
                endDateColMVCViewElementCallActionTrigger.ControllerName = "EventSubscriptionManagementBulkAction";
                endDateColMVCViewElementCallActionTrigger.ActionName = "ResultListOrderBy";
                endDateColMVCViewElementCallActionTrigger.UseAjax = true;
                // The end date trigger sends columnId EndDateCol with the same search arguments as
                // the other sort triggers.
                endDateColMVCViewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {Name="columnId", Value=new MVCViewLiteralArgumentValue()
                                {Value="EndDateCol"}}
                            ,new MVCViewArgument() {Name="AllWords2Search", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.AllWords2Search}}
                            ,new MVCViewArgument() {Name="PageNumber", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.PageNumber}}
                            ,new MVCViewArgument() {Name="StartIdx", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.StartIdx}}
                            ,new MVCViewArgument() {Name="EndIdx", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EndIdx}}
                            ,new MVCViewArgument() {Name="CurrentPagingStyle", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.CurrentPagingStyle}}
                            ,new MVCViewArgument() {Name="DisplayAdvancedParams", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.DisplayAdvancedParams}}
                            ,new MVCViewArgument() {Name="OrderParam", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.OrderParam}}
                            ,new MVCViewArgument() {Name="SearchExecuted", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchExecuted}}
                            ,new MVCViewArgument() {Name="Name", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.Name}}
                            ,new MVCViewArgument() {Name="EventName", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EventName}}
                            ,new MVCViewArgument() {Name="Description", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.Description}}
                            ,new MVCViewArgument() {Name="JobType", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.JobType}}
                            ,new MVCViewArgument() {Name="BeginDate", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.BeginDate}}
                            ,new MVCViewArgument() {Name="EndDate", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EndDate}}
                            ,new MVCViewArgument() {Name="State", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.State}}
                            ,new MVCViewArgument() {Name="Perspective", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.CurrentPerspective}}
                            ,new MVCViewArgument() {Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue()
                                {GridId=this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}}
                        });
                endDateColGridHeaderColumn.OrderByButton.OnClick.Add(endDateColMVCViewElementCallActionTrigger);
                endDateColGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(endDateColGridHeaderColumn);
                MVCViewGridHeaderColumn stateColGridHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                stateColGridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                stateColGridHeaderColumn.Text = ((IValueWrapper<string>)(new StringValueWrapper("Status")));
                stateColGridHeaderColumn.DisplayOrderBy = true;
                stateColGridHeaderColumn.OrderByButton = new MVCViewButton();
                stateColGridHeaderColumn.OrderByButton.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                stateColGridHeaderColumn.OrderByButton.Text = ((IValueWrapper<string>)(new StringValueWrapper("&nbsp;")));
                MVCViewElementCallActionTrigger stateColMVCViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                stateColMVCViewElementCallActionTrigger.AreaName = EventSubscriptionManagementBulkActionControllerGenerated.AREA_NAME;
                stateColMVCViewElementCallActionTrigger.ControllerName = "EventSubscriptionManagementBulkAction";
                stateColMVCViewElementCallActionTrigger.ActionName = "ResultListOrderBy";
                stateColMVCViewElementCallActionTrigger.UseAjax = true;
                // This trigger's columnId is StateCol, the column's own name. Only the sort value
                // appended further down uses a different prefix.
                stateColMVCViewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {Name="columnId", Value=new MVCViewLiteralArgumentValue()
                                {Value="StateCol"}}
                            ,new MVCViewArgument() {Name="AllWords2Search", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.AllWords2Search}}
                            ,new MVCViewArgument() {Name="PageNumber", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.PageNumber}}
                            ,new MVCViewArgument() {Name="StartIdx", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.StartIdx}}
                            ,new MVCViewArgument() {Name="EndIdx", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EndIdx}}
                            ,new MVCViewArgument() {Name="CurrentPagingStyle", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.CurrentPagingStyle}}
                            ,new MVCViewArgument() {Name="DisplayAdvancedParams", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.DisplayAdvancedParams}}
                            ,new MVCViewArgument() {Name="OrderParam", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.OrderParam}}
                            ,new MVCViewArgument() {Name="SearchExecuted", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchExecuted}}
                            ,new MVCViewArgument() {Name="Name", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.Name}}
                            ,new MVCViewArgument() {Name="EventName", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EventName}}
                            ,new MVCViewArgument() {Name="Description", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.Description}}
                            ,new MVCViewArgument() {Name="JobType", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.JobType}}
                            ,new MVCViewArgument() {Name="BeginDate", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.BeginDate}}
                            ,new MVCViewArgument() {Name="EndDate", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.EndDate}}
                            ,new MVCViewArgument() {Name="State", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.SearchCriteria.Value.State}}
                            ,new MVCViewArgument() {Name="Perspective", Value=new MVCViewLiteralArgumentValue()
                                {Value=this.Model.CurrentPerspective}}
                            ,new MVCViewArgument() {Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue()
                                {GridId=this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}}
                        });
                stateColGridHeaderColumn.OrderByButton.OnClick.Add(stateColMVCViewElementCallActionTrigger);
                stateColGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(stateColGridHeaderColumn);
                // The detail column has no resource key and no text. It only reserves a narrow
                // cell for the per-row link.
                MVCViewGridHeaderColumn detailColGridHeaderColumn = new MVCViewGridHeaderColumn(null);
                // The detail header still gets an Id in the grid Id plus _th pattern, and the
                // detail cell in the row creator uses this Id as its HeaderId.
                detailColGridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                detailColGridHeaderColumn.Text = ((IValueWrapper<string>)(new StringValueWrapper("")));
                detailColGridHeaderColumn.DisplayOrderBy = false;
                // The detail header and the detail cell both use 1%, the narrowest width in the
                // grid.
                detailColGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(detailColGridHeaderColumn);
                // The sort value is the field prefix joined to the result of SwapSortOrder on the
                // current order. One click therefore asks for the order that SwapSortOrder derives
                // from the one in force.
                nameColMVCViewElementCallActionTrigger.Arguments.Add(new MVCViewArgument()
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value =
                        "Name"
                        + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)
                    }
                });
                // Only this column's own ascending or descending value marks its button. Any other
                // current order leaves it plain, so at most one column shows a direction.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == EventSubscriptionIndexedSearchOrderParamDataContract.NameASC))
                {
                    // Worked case: with OrderParam equal to NameASC, this branch sets
                    // OrderByButtonASC, and the job type, begin date, end date and status checks
                    // below each fall to their else branch and set plain OrderByButton.
                    nameColGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if ((this.Model.SearchCriteria.Value.OrderParam.Value == EventSubscriptionIndexedSearchOrderParamDataContract.NameDESC))
                {
                    nameColGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // Any order that is not NameASC or NameDESC, including the other columns'
                    // orders, leaves the name button with the plain class.
                    nameColGridHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }
                {
                    // The type column sends the "JobType" prefix. The prefix must match the
                    // JobTypeAsc and JobTypeDsc names checked just below, or the arrow will never
                    // light.
                    MVCViewArgumentCollection c_MVCViewArgumentCollection = jobTypeColMVCViewElementCallActionTrigger.Arguments;
                    // The braces give this block its own scope, so the next blocks can declare
                    // c_MVCViewArgumentCollection and c_MVCViewArgument again under the same
                    // names. The local collection is the trigger's own collection, so adding to it
                    // adds to the trigger.
                    MVCViewArgument c_MVCViewArgument = new MVCViewArgument();
                    c_MVCViewArgument.Name = "sort";
                    c_MVCViewArgument.Value = new MVCViewLiteralArgumentValue()
                    {
                        Value =
                        "JobType"
                        + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)
                    };
                    // The sort argument is appended last, after the selection argument, at the end
                    // of this trigger's list.
                    c_MVCViewArgumentCollection.Add(c_MVCViewArgument);
                }
                // Worked case: with OrderParam equal to JobTypeDESC, this check fails, the next
                // one matches and the type button gets OrderByButtonDESC, while the name button
                // above has already been set to plain OrderByButton.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == EventSubscriptionIndexedSearchOrderParamDataContract.JobTypeASC))
                {
                    jobTypeColGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if ((this.Model.SearchCriteria.Value.OrderParam.Value == EventSubscriptionIndexedSearchOrderParamDataContract.JobTypeDESC))
                {
                    jobTypeColGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    jobTypeColGridHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }
                {
                    // This block sends the "BeginDate" prefix, which pairs with BeginDateAsc and
                    // BeginDateDsc below.
                    MVCViewArgumentCollection c_MVCViewArgumentCollection = beginDateColMVCViewElementCallActionTrigger.Arguments;
                    MVCViewArgument c_MVCViewArgument = new MVCViewArgument();
                    c_MVCViewArgument.Name = "sort";
                    c_MVCViewArgument.Value = new MVCViewLiteralArgumentValue()
                    {
                        Value =
                        "BeginDate"
                        + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)
                    };
                    c_MVCViewArgumentCollection.Add(c_MVCViewArgument);
                }
                // Worked case: with OrderParam equal to BeginDateDESC, the start date button gets
                // OrderByButtonDESC here and the other four sortable buttons end with plain
                // OrderByButton.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == EventSubscriptionIndexedSearchOrderParamDataContract.BeginDateASC))
                {
                    beginDateColGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if ((this.Model.SearchCriteria.Value.OrderParam.Value == EventSubscriptionIndexedSearchOrderParamDataContract.BeginDateDESC))
                {
                    beginDateColGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    beginDateColGridHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }
                {
                    // This block sends the "EndDate" prefix, which pairs with EndDateAsc and
                    // EndDateDsc below.
                    MVCViewArgumentCollection c_MVCViewArgumentCollection = endDateColMVCViewElementCallActionTrigger.Arguments;
                    MVCViewArgument c_MVCViewArgument = new MVCViewArgument();
                    c_MVCViewArgument.Name = "sort";
                    c_MVCViewArgument.Value = new MVCViewLiteralArgumentValue()
                    {
                        Value =
                        "EndDate"
                        + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)
                    };
                    c_MVCViewArgumentCollection.Add(c_MVCViewArgument);
                }
                // The end date button is marked only by EndDateASC or EndDateDESC; a begin date
                // order leaves it plain.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == EventSubscriptionIndexedSearchOrderParamDataContract.EndDateASC))
                {
                    endDateColGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if ((this.Model.SearchCriteria.Value.OrderParam.Value == EventSubscriptionIndexedSearchOrderParamDataContract.EndDateDESC))
                {
                    endDateColGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    endDateColGridHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }
                {
                    // Same pattern as the blocks above: a new sort argument appended to this
                    // column's own trigger collection.
                    MVCViewArgumentCollection c_MVCViewArgumentCollection = stateColMVCViewElementCallActionTrigger.Arguments;
                    MVCViewArgument c_MVCViewArgument = new MVCViewArgument();
                    c_MVCViewArgument.Name = "sort";
                    // The status column sends "ActivationState" rather than its column name. The
                    // prefix follows the order values ActivationStateAsc and ActivationStateDsc,
                    // not the header.
                    c_MVCViewArgument.Value = new MVCViewLiteralArgumentValue()
                    {
                        Value =
                        "ActivationState"
                        + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)
                    };
                    c_MVCViewArgumentCollection.Add(c_MVCViewArgument);
                }
                // Worked case: with OrderParam equal to ActivationStateASC, the status button gets
                // OrderByButtonASC here, and each of the four other sortable buttons has already
                // been given plain OrderByButton by its own else branch.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == EventSubscriptionIndexedSearchOrderParamDataContract.ActivationStateASC))
                {
                    stateColGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if ((this.Model.SearchCriteria.Value.OrderParam.Value == EventSubscriptionIndexedSearchOrderParamDataContract.ActivationStateDESC))
                {
                    stateColGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    stateColGridHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }
                // The creator is a typed wrapper over a lambda that takes the row index first and
                // the result item second. It is declared null and filled in the block below.
                MVCViewGridRowCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchQueryResultSetModelValueNode> createResultListRowAndColumns = null;
                if ((createResultListRowAndColumns == null))
                {
                    // The row creator runs once for each result item and receives the row index.
                    // The index makes the per-row control Ids unique, for example row 3 gives the
                    // tick box an Id ending in "_chkCheck_3".
                    createResultListRowAndColumns = new MVCViewGridRowCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                    {
                        // The lambda reads the grid field when it runs, not when it is built, so
                        // each row is tied to whatever grid the field holds at that time, together
                        // with the index it was called with.
                        MVCViewGridRow tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                        // Rows inherit the grid's visibility, so hiding the grid hides every row.
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        // The selection cell is the first cell added, matching the first header.
                        // It sets a CSS class and no width.
                        MVCViewGridColumn selectionColumn = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow);
                        selectionColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                        selectionColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                        selectionColumn.CssClass = "GridSelectionCell";
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow.Columns.Add(selectionColumn);
                        MVCViewCheckBox tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck = new MVCViewCheckBox();
                        // The Id carries the row index, but the Name is the same for every row.
                        // That way every ticked box posts under one field name.
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
                        // Visibility uses the shared TRUE wrapper, not a per-row value, so a tick
                        // box is shown in each row that is built.
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                        // A row starts ticked when its Id is in the saved selection. With no saved
                        // selection, every box starts unticked, which keeps choices across paging
                        // and sorting.
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck.IsChecked = (this.Model.EventSubscriptionsSelected.HasValue && this.Model.EventSubscriptionsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)));
                        // This local is the same check box object under a second name; setting
                        // Controller on it sets it on the box just built.
                        MVCViewCheckBox _eventSubscriptionSelectionCheck = tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck;
                        _eventSubscriptionSelectionCheck.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                        selectionColumn.Elements.Add(_eventSubscriptionSelectionCheck);
                        MVCViewHidden tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_HiddenRowValue = new MVCViewHidden();
                        // The hidden field's Id puts the row index before _chkCheck, so row 3
                        // gives an Id ending in _tdCheck_3_chkCheck_hdfRowValue, unlike the tick
                        // box, whose Id ends in _chkCheck_3.
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_HiddenRowValue.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_HiddenRowValue.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
                        // The hidden field holds the row's subscription Id under one shared name.
                        // This lets the posted tick boxes be matched back to subscriptions.
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_HiddenRowValue.Value = item.Value.Id;
                        MVCViewHidden _eventSubscriptionHiddenRowValue = tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_HiddenRowValue;
                        _eventSubscriptionHiddenRowValue.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                        // The tick box and the hidden Id field go into the same selection cell,
                        // box first, so each posted box sits next to the Id of its own row.
                        selectionColumn.Elements.Add(_eventSubscriptionHiddenRowValue);
                        // The content cells follow one pattern: create the cell on the row, set
                        // its Id, HeaderId and width, add it to the row, then fill it from its own
                        // initialiser.
                        MVCViewGridColumn eventColGridColumn = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow);
                        // Cell Ids are the same in every row. HeaderId ties each cell to its
                        // header column, so it must match the header Ids set above.
                        eventColGridColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEventCol";
                        // This HeaderId is the same string as the Id set on the Subscription Name
                        // header, which is how this cell is paired with that header.
                        eventColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEventCol";
                        eventColGridColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow.Columns.Add(eventColGridColumn);
                        // Each cell's content comes from its own initialiser, which gets the cell,
                        // the item and the row index, so it can be changed without editing this
                        // method.
                        MVCViewSpan nameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEventColMatchingResultNameElement(eventColGridColumn, item, rowIdxResultList);
                        eventColGridColumn.Elements.Add(nameSpan);
                        MVCViewGridColumn nameColGridColumn = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow);
                        nameColGridColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                        nameColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                        nameColGridColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow.Columns.Add(nameColGridColumn);
                        // The cell whose Id and variable say NameCol is filled by the EventName
                        // initialiser, matching its header label Event Name.
                        MVCViewSpan eventNameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventNameElement(nameColGridColumn, item, rowIdxResultList);
                        nameColGridColumn.Elements.Add(eventNameSpan);
                        MVCViewGridColumn jobTypeColGridColumn = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow);
                        jobTypeColGridColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thJobTypeCol";
                        jobTypeColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thJobTypeCol";
                        jobTypeColGridColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow.Columns.Add(jobTypeColGridColumn);
                        // The type cell uses 10%, as its header does, and is filled by the JobType
                        // initialiser.
                        MVCViewSpan jobTypeSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListJobTypeColMatchingResultJobTypeElement(jobTypeColGridColumn, item, rowIdxResultList);
                        jobTypeColGridColumn.Elements.Add(jobTypeSpan);
                        MVCViewGridColumn targetColGridColumn = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow);
                        targetColGridColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTargetCol";
                        targetColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCol";
                        targetColGridColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow.Columns.Add(targetColGridColumn);
                        // The target cell is filled by its own initialiser even though its header
                        // has no sort button; sorting and cell content are set up separately.
                        MVCViewSpan targetSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetColMatchingResultTargetElement(targetColGridColumn, item, rowIdxResultList);
                        targetColGridColumn.Elements.Add(targetSpan);
                        MVCViewGridColumn beginDateColGridColumn = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow);
                        beginDateColGridColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBeginDateCol";
                        beginDateColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBeginDateCol";
                        beginDateColGridColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow.Columns.Add(beginDateColGridColumn);
                        // Begin and end date cells each have their own initialiser, so their
                        // formats can differ without touching this method.
                        MVCViewSpan beginDateSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBeginDateColMatchingResultBeginDateElement(beginDateColGridColumn, item, rowIdxResultList);
                        beginDateColGridColumn.Elements.Add(beginDateSpan);
                        MVCViewGridColumn endDateColGridColumn = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow);
                        endDateColGridColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEndDateCol";
                        endDateColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEndDateCol";
                        endDateColGridColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow.Columns.Add(endDateColGridColumn);
                        MVCViewSpan endDateSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDateElement(endDateColGridColumn, item, rowIdxResultList);
                        endDateColGridColumn.Elements.Add(endDateSpan);
                        MVCViewGridColumn stateColGridColumn = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow);
                        stateColGridColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                        stateColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                        stateColGridColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow.Columns.Add(stateColGridColumn);
                        // The status cell is filled by the State initialiser, while its sort value
                        // above uses the ActivationState prefix.
                        MVCViewSpan stateSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(stateColGridColumn, item, rowIdxResultList);
                        stateColGridColumn.Elements.Add(stateSpan);
                        // The detail cell is the last of the nine cells, matching the detail
                        // header added last.
                        MVCViewGridColumn detailColGridColumn = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow);
                        detailColGridColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                        detailColGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                        detailColGridColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                        tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow.Columns.Add(detailColGridColumn);
                        // The detail link is built per row from the item, so each row links to its
                        // own subscription.
                        MVCViewLink detailColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(detailColGridColumn, item, rowIdxResultList);
                        detailColGridColumn.Elements.Add(detailColLink);
                        // The finished row goes back to the caller with nine cells, one for each
                        // header added above and in the same order.
                        return tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRow;
                    });
                }
                // The local named add is only the same creator under another name; it is passed to
                // the rows creator below.
                MVCViewGridRowCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchQueryResultSetModelValueNode> add = createResultListRowAndColumns;
                // Rows are produced from the MatchingResult node through the creator above. Each
                // item in that collection becomes one grid row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchQueryResultSetModelValueNode, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, add);
                // The node identifier is attached only when a result exists and is enabled. A
                // disabled or missing result gets no grid identifier.
                if (((this.Model.MatchingResult != null) 
                            && this.Model.MatchingResult.IsEnabled))
                {
                    // The identifier wraps the same MatchingResult node that the rows creator
                    // reads.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    // This Name is the same string as the grid Id set at the start, so the node
                    // and the grid carry one name.
                    identifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier is stored on the model node, not on the grid. When the result
                    // is null or disabled this step is skipped and the node keeps whatever NodeId
                    // it had.
                    this.Model.MatchingResult.NodeId = identifier;
                }
            }
        }
    }
}

#pragma warning restore
