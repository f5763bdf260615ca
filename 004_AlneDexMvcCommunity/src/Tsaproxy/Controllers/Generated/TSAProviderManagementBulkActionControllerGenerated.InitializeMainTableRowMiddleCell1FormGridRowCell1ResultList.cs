/*
 * Builds, once per controller instance, the selectable result grid of the provider bulk-action
 * screen and stores it in a backing field. When a result set exists, the grid gets numbered and
 * gradual-bind paginators that both post to ResultListGoToPage, with gradual-bind active. Nine
 * header columns follow. Seven of them are sortable, and each gets an Ajax ResultListOrderBy
 * trigger holding a build-time snapshot of the search state. Only after all seven triggers exist
 * does a second pass add each one's sort argument and pick its arrow class from the current
 * OrderParam. A row creator then builds a checkbox cell, a hidden provider Id and eight data cells
 * for every item of Model.MatchingResult, and that result node is named after the grid.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    ///     Partial class of the generated main controller sub-class 
    /// </summary>
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the result grid once and caches it in its backing field; later calls return at
        /// once while the field is non-null, so a model change after the first call never reaches
        /// the grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Everything set up below hangs off this one backing field: paginators, nine headers,
            // seven sort triggers with their captured arguments, and the row creator. Setting the
            // field back to null lets a later call rebuild all of them from the current model.
            // While it stays non-null, none of the model reads below run again.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // One wrapper instance is shared as both HelpText and Title, so both always show
                // the same text.
                StringValueWrapper helpText = new StringValueWrapper("");
                {
                    // The constructor key is the full dotted path of the grid; the Id below is the
                    // same path without the area prefix, and the row cells, checkboxes and
                    // selection arguments all build on that Id.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                    // The controller is set before the paginators and triggers are attached,
                    // because those are built from controller state such as AREA_NAME and the view
                    // arguments.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                    // The same path appears as literals in every header Id, the checkbox and
                    // hidden-field names, the row cell Ids, the span Ids and the node identifier
                    // name at the end. None of them reads this property, so renaming the grid
                    // means editing each of those strings as well.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // ValueNode is a lambda, so the grid reads Model.MatchingResult each time it
                    // is evaluated, not only at construction.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => { return this.Model.MatchingResult; };
                    // The parent is read from the form cell's backing field at this moment, not
                    // through a lambda like ValueNode, so that cell should be initialized before
                    // this method runs.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                    // HelpText and Title both get the empty-string helpText wrapper created above,
                    // so the grid carries an empty help text and an empty title.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = helpText;
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = helpText;
                    // VortalGrid is a fixed class name on the table itself. It is separate from
                    // the GridSelectionCell class the row creator puts on each checkbox cell and
                    // from the OrderByButton classes chosen for the sort buttons in the second
                    // pass.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "VortalGrid";
                    // Selection is on and set to multi-select; the checkbox column and the
                    // selection arguments on each sort trigger depend on both flags.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = true;
                    // Multi-selection here lines up with MultiSelection = true in the selection
                    // argument of each of the seven sort triggers, so a sort request describes the
                    // same kind of selection the grid allows.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsMultiSelection = true;
                    // Paginators and the change-paging-style button are only attached when a
                    // result set exists; with no result value the grid renders with no paging
                    // controls at all.
                    if (this.Model.MatchingResult.Value != null)
                    {
                        // Both paginators take the same total count and more-rows flag, so
                        // switching paging style does not change what the grid thinks the result
                        // size is.
                        MVCViewNumberedPaginatorGrid paginator1 = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount,
                                                                                     this.Model.MatchingResult.Value.HasMoreChildNodes,
                                                                                     this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        // Paging posts back to ResultListGoToPage on this same controller in the
                        // current area.
                        paginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                        // AREA_NAME comes from the controller, so the page change goes to the same
                        // area the screen lives in; the sort triggers below use the same constant.
                        paginator1.PostBackTrigger.AreaName = AREA_NAME;
                        // Both paginators send their page changes to this one action, whichever
                        // paging style is active at the time.
                        paginator1.PostBackTrigger.ActionName = "ResultListGoToPage";
                        // The controller is named without the Controller suffix, as MVC routing
                        // expects, and it is this screen's own controller.
                        paginator1.PostBackTrigger.ControllerName = "TSAProviderManagementBulkAction";
                        // The argument set is taken when the grid is built, so a page change
                        // resends the state as it stood at that moment.
                        paginator1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                        // Adding a paginator to Paginators does not make it the one shown;
                        // ActivePaginator is assigned separately once both paginators are in the
                        // list.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator1);

                        // A second paginator of the gradual-bind kind is built over the same grid,
                        // with the same postback target and arguments as the numbered one.
                        MVCViewGradualBindPaginatorGrid paginator2 = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount,
                                                                                           this.Model.MatchingResult.Value.HasMoreChildNodes,
                                                                                           this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        // This is a new trigger instance, not paginator1's, so changing one
                        // paginator's postback target never changes the other.
                        paginator2.PostBackTrigger = new MVCViewElementPostBackTrigger();
                        // Area, action and controller repeat paginator1's values exactly. If the
                        // paging action is renamed, both paginators have to be edited.
                        paginator2.PostBackTrigger.AreaName = AREA_NAME;
                        paginator2.PostBackTrigger.ActionName = "ResultListGoToPage";
                        paginator2.PostBackTrigger.ControllerName = "TSAProviderManagementBulkAction";
                        // GetAllMvcViewArguments is called again here instead of reading
                        // paginator1's Arguments, so both paginators take the view arguments as
                        // they stand at the same point of the build.
                        paginator2.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                        // Paginators now holds the numbered paginator first and the gradual-bind
                        // one second. The active one is chosen by reference below, not by its
                        // position.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator2);

                        // The gradual-bind paginator is the one shown first; the numbered
                        // paginator stays in Paginators so the grid can switch to it.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginator2;

                        // The link must be initialized before it is read on the next line;
                        // otherwise its backing field could still be null when assigned to the
                        // grid.
                        this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                        // The link built by the call just above becomes the grid's switch between
                        // the numbered and gradual-bind paginators. Its text and click behaviour
                        // are set in that method, not here.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                    }
                    // First column holds the row checkboxes. It has no text and no sort button.
                    MVCViewGridHeaderColumn column1 = new MVCViewGridHeaderColumn("checkHeaderColumn");
                    // Header Ids are matched by the HeaderId of each row cell, so a change to a
                    // header Id must be repeated in the row creator below.
                    column1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                    // string.Empty leaves the checkbox header without a label, but the column
                    // still takes its 5 percent share of the header widths.
                    column1.Text = new StringValueWrapper(string.Empty);
                    // With DisplayOrderBy false and no OrderByButton, this header gets no trigger,
                    // no sort argument and no arrow class in the second pass below.
                    column1.DisplayOrderBy = false;
                    // Header widths add up to 126 percent across the nine columns: 5 + 20 + 10 +
                    // 10 + 30 + 20 + 20 + 10 + 1.
                    column1.Width = new Unit("5%");
                    // This is the first entry in HeaderColumns; col1 in the row creator points
                    // back to it through a HeaderId ending in _thCheck.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column1);

                    // The constructor key carries the area prefix and ends in _tdProviderNameCol,
                    // while the Id on the next line ends in _thProviderNameCol. Row cells link to
                    // the Id, not to the key.
                    MVCViewGridHeaderColumn column2 = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderNameCol");
                    // col2 in the row creator repeats this exact string as its HeaderId, so the
                    // two must change together.
                    column2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProviderNameCol";
                    // The label is a fixed English literal in a plain StringValueWrapper, so it
                    // has no format parts to serialize.
                    column2.Text = new StringValueWrapper("Provider Name");
                    // Each of the seven sortable headers goes through the same steps in this
                    // order: Id, text, DisplayOrderBy, button, trigger, OnClick, width, and
                    // finally the HeaderColumns add.
                    column2.DisplayOrderBy = true;
                    // The order-by button has no resource key. Its text is a non-breaking space,
                    // so the sort arrow shows only through the CSS class set further down.
                    column2.OrderByButton = new MVCViewButton(null);
                    // The sort button is tied to this controller, like the grid itself and the row
                    // elements built later.
                    column2.OrderByButton.Controller = this;
                    column2.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                    // Clicking the header calls ResultListOrderBy through Ajax. The arguments
                    // carry the whole search state, so the server can rerun the same search in the
                    // new order.
                    MVCViewElementCallActionTrigger trigger1 = new MVCViewElementCallActionTrigger();
                    // AREA_NAME keeps the sort request in this screen's area, the same as for the
                    // paginators above.
                    trigger1.AreaName = AREA_NAME;
                    // This is the same controller the paginators post to, so sorting and paging
                    // are both handled by this one controller.
                    trigger1.ControllerName = "TSAProviderManagementBulkAction";
                    // All seven sortable headers call this single action. The columnId and the
                    // sort argument added later are what tell one header's click from another.
                    trigger1.ActionName = "ResultListOrderBy";
                    // Only UseAjax is set on the sort triggers. Unlike the quick and advanced
                    // search buttons, BlockForm and Method are not assigned here, so they keep the
                    // trigger type's own defaults.
                    trigger1.UseAjax = true;
                    // All argument values are read from the model now, at build time. They are
                    // literals, not live bindings.
                    trigger1.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // columnId tells ResultListOrderBy which header was clicked. It
                                // equals the header key's suffix after "grdResultList_td".
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "ProviderNameCol",
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.PageNumber
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.StartIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.EndIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPagingStyle
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.DisplayAdvancedParams
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.OrderParam
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchExecuted
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ProviderName",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ProviderName
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ServerURL",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ServerURL
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "TimeStampMode",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.TimeStampMode
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "Perspective",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPerspective
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue()
                                {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true,
                                },
                            },
                        });
                    // This trigger keeps the same Arguments collection that the sort argument is
                    // added to further down. The trigger must be registered before that, and the
                    // collection must not be replaced later.
                    column2.OrderByButton.OnClick.Add(trigger1);
                    // Width matches the ProviderName row cell at 20 percent.
                    column2.Width = new Unit("20%");
                    // Provider name becomes the second header, right after the checkbox column;
                    // its row counterpart is col2.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column2);

                    // Time-stamp-mode header. Sorting it is paired with the TIMESTAMPFORMAT order
                    // values and the "TimeStampMode" sort field below.
                    MVCViewGridHeaderColumn column3 = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTSModeCol");
                    // col3 in the row creator uses this same string as its HeaderId.
                    column3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTSModeCol";
                    // This is a fixed English label in a plain wrapper, like the other header
                    // texts.
                    column3.Text = new StringValueWrapper("Time Stamp Mode");
                    // Sorting is enabled for this header, so it gets a button, a trigger and later
                    // a sort argument, just like column2.
                    column3.DisplayOrderBy = true;
                    // The button has no resource key, the same as every sort button in this
                    // method.
                    column3.OrderByButton = new MVCViewButton(null);
                    column3.OrderByButton.Controller = this;
                    column3.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                    // Same arguments as the provider-name trigger; only columnId differs.
                    MVCViewElementCallActionTrigger trigger2 = new MVCViewElementCallActionTrigger();
                    // The routing values repeat trigger1's; renaming the sort action means editing
                    // all seven triggers.
                    trigger2.AreaName = AREA_NAME;
                    trigger2.ControllerName = "TSAProviderManagementBulkAction";
                    trigger2.ActionName = "ResultListOrderBy";
                    // Ajax is used here, as on every other sort trigger in this method.
                    trigger2.UseAjax = true;
                    // Each trigger builds its own new MVCViewArgumentCollection, so the sort
                    // argument added to trigger2 later does not show up in any other header's
                    // request.
                    trigger2.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // Literal column key for this header; it must match the key suffix
                                // "TSModeCol".
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "TSModeCol",
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.PageNumber
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.StartIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.EndIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPagingStyle
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.DisplayAdvancedParams
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.OrderParam
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchExecuted
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ProviderName",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ProviderName
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ServerURL",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ServerURL
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "TimeStampMode",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.TimeStampMode
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "Perspective",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPerspective
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue()
                                {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true,
                                },
                            },
                        });
                    // Added before the sort argument is appended to trigger2.Arguments below.
                    column3.OrderByButton.OnClick.Add(trigger2);
                    // The 10 percent width matches col3 in the row creator.
                    column3.Width = new Unit("10%");
                    // This is the third entry in HeaderColumns, after the checkbox and
                    // provider-name headers.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column3);

                    // Country header. Its order values are the PROVIDER_COUNTRY_CODE pair, and its
                    // sort field is "ProviderCountryCode".
                    MVCViewGridHeaderColumn column4 = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderCountryCodeCol");
                    // col4 in the row creator repeats this Id as its HeaderId.
                    column4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProviderCountryCodeCol";
                    // The label says Country, while the sort field and the order values below
                    // refer to the country code.
                    column4.Text = new StringValueWrapper("Country");
                    column4.DisplayOrderBy = true;
                    // This sort button has no resource key, as for the other sortable headers.
                    column4.OrderByButton = new MVCViewButton(null);
                    column4.OrderByButton.Controller = this;
                    column4.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                    // Same argument set as the other sort triggers; only columnId differs.
                    MVCViewElementCallActionTrigger trigger3 = new MVCViewElementCallActionTrigger();
                    // Same area, controller and action as the other sort triggers; only the
                    // columnId below and the later sort value differ.
                    trigger3.AreaName = AREA_NAME;
                    trigger3.ControllerName = "TSAProviderManagementBulkAction";
                    trigger3.ActionName = "ResultListOrderBy";
                    trigger3.UseAjax = true;
                    // This is again a separate collection; the ProviderCountryCode sort argument
                    // from the second pass goes only into this one.
                    trigger3.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // Must match the key suffix "ProviderCountryCodeCol".
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "ProviderCountryCodeCol",
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.PageNumber
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.StartIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.EndIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPagingStyle
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.DisplayAdvancedParams
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.OrderParam
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchExecuted
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ProviderName",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ProviderName
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ServerURL",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ServerURL
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "TimeStampMode",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.TimeStampMode
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "Perspective",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPerspective
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue()
                                {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true,
                                },
                            },
                        });
                    // The sort argument is added to this trigger's collection further down.
                    column4.OrderByButton.OnClick.Add(trigger3);
                    // 10 percent, the same as col4's cell width.
                    column4.Width = new Unit("10%");
                    // This is the fourth entry in HeaderColumns.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column4);

                    // The server-address header's key is "ServerCol" but its sort field is
                    // "ServerURL".
                    MVCViewGridHeaderColumn column5 = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdServerCol");
                    // col5 repeats this Id as its HeaderId. The key and Id use ServerCol, even
                    // though the label and the sort field say ServerURL.
                    column5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thServerCol";
                    // The label is the literal ServerURL with no space, unlike the spaced labels
                    // of the other headers.
                    column5.Text = new StringValueWrapper("ServerURL");
                    column5.DisplayOrderBy = true;
                    // This sort button has no resource key, as for the other sortable headers.
                    column5.OrderByButton = new MVCViewButton(null);
                    column5.OrderByButton.Controller = this;
                    column5.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                    // Same argument set as the other sort triggers; only columnId differs.
                    MVCViewElementCallActionTrigger trigger4 = new MVCViewElementCallActionTrigger();
                    // Same routing values as the other six sort triggers.
                    trigger4.AreaName = AREA_NAME;
                    trigger4.ControllerName = "TSAProviderManagementBulkAction";
                    trigger4.ActionName = "ResultListOrderBy";
                    trigger4.UseAjax = true;
                    // This is a separate collection; the ServerURL sort argument is added to it in
                    // the second pass.
                    trigger4.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // Must match the key suffix "ServerCol".
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "ServerCol",
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.PageNumber
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.StartIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.EndIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPagingStyle
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.DisplayAdvancedParams
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.OrderParam
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchExecuted
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ProviderName",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ProviderName
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ServerURL",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ServerURL
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "TimeStampMode",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.TimeStampMode
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "Perspective",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPerspective
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue()
                                {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true,
                                },
                            },
                        });
                    // The sort argument is added to this trigger's collection further down.
                    column5.OrderByButton.OnClick.Add(trigger4);
                    // At 30 percent this is the widest column, matching the ServerURL row cell.
                    column5.Width = new Unit("30%");
                    // This is the fifth entry in HeaderColumns.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column5);

                    // First backup provider header. It sorts by the BACKUPPROVIDERNAME1 order
                    // pair.
                    MVCViewGridHeaderColumn column6 = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBackupProviderName1Col");
                    // col6 repeats this Id as its HeaderId. The 1 in the name is part of the Id
                    // and must stay the same in the row creator.
                    column6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBackupProviderName1Col";
                    // This is a fixed English label in a plain wrapper.
                    column6.Text = new StringValueWrapper("First Backup Provider");
                    column6.DisplayOrderBy = true;
                    // This sort button has no resource key, as for the other sortable headers.
                    column6.OrderByButton = new MVCViewButton(null);
                    column6.OrderByButton.Controller = this;
                    column6.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                    // Same argument set as the other sort triggers; only columnId differs.
                    MVCViewElementCallActionTrigger trigger5 = new MVCViewElementCallActionTrigger();
                    // Same routing values as the other sort triggers.
                    trigger5.AreaName = AREA_NAME;
                    trigger5.ControllerName = "TSAProviderManagementBulkAction";
                    trigger5.ActionName = "ResultListOrderBy";
                    trigger5.UseAjax = true;
                    // This is a separate collection; the BackupProviderName1 sort argument is
                    // added to it later.
                    trigger5.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // Must match the key suffix "BackupProviderName1Col".
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "BackupProviderName1Col",
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.PageNumber
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.StartIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.EndIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPagingStyle
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.DisplayAdvancedParams
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.OrderParam
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchExecuted
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ProviderName",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ProviderName
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ServerURL",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ServerURL
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "TimeStampMode",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.TimeStampMode
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "Perspective",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPerspective
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue()
                                {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true,
                                },
                            },
                        });
                    // The sort argument is added to this trigger's collection further down.
                    column6.OrderByButton.OnClick.Add(trigger5);
                    // 20 percent, matching col6 in the row creator.
                    column6.Width = new Unit("20%");
                    // This is the sixth entry in HeaderColumns.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column6);

                    // Second backup provider header. It sorts by the BACKUPPROVIDERNAME2 order
                    // pair.
                    MVCViewGridHeaderColumn column7 = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBackupProviderName2Col");
                    // col7 repeats this Id as its HeaderId; the 2 is part of the Id, just as the 1
                    // is for the first backup column.
                    column7.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBackupProviderName2Col";
                    // This is a fixed English label in a plain wrapper.
                    column7.Text = new StringValueWrapper("Second Backup Provider");
                    column7.DisplayOrderBy = true;
                    // This sort button has no resource key, as for the other sortable headers.
                    column7.OrderByButton = new MVCViewButton(null);
                    column7.OrderByButton.Controller = this;
                    column7.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                    // Same argument set as the other sort triggers; only columnId differs.
                    MVCViewElementCallActionTrigger trigger6 = new MVCViewElementCallActionTrigger();
                    // Same routing values as the other sort triggers.
                    trigger6.AreaName = AREA_NAME;
                    trigger6.ControllerName = "TSAProviderManagementBulkAction";
                    trigger6.ActionName = "ResultListOrderBy";
                    trigger6.UseAjax = true;
                    // This is a separate collection; the BackupProviderName2 sort argument is
                    // added to it later.
                    trigger6.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // Must match the key suffix "BackupProviderName2Col".
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "BackupProviderName2Col",
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.PageNumber
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.StartIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.EndIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPagingStyle
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.DisplayAdvancedParams
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.OrderParam
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchExecuted
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ProviderName",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ProviderName
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ServerURL",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ServerURL
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "TimeStampMode",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.TimeStampMode
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "Perspective",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPerspective
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue()
                                {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true,
                                },
                            },
                        });
                    // The sort argument is added to this trigger's collection further down.
                    column7.OrderByButton.OnClick.Add(trigger6);
                    // 20 percent, matching col7 in the row creator.
                    column7.Width = new Unit("20%");
                    // This is the seventh entry in HeaderColumns.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column7);

                    // The header reads "State", but its order values and its sort field
                    // "ActivationState" use the activation-state names.
                    MVCViewGridHeaderColumn column8 = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                    // col8 repeats this Id as its HeaderId.
                    column8.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                    // The label is the fixed literal State.
                    column8.Text = new StringValueWrapper("State");
                    column8.DisplayOrderBy = true;
                    // This is the last sort button built here, again without a resource key.
                    column8.OrderByButton = new MVCViewButton(null);
                    column8.OrderByButton.Controller = this;
                    column8.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                    // Same argument set as the other sort triggers; only columnId differs.
                    MVCViewElementCallActionTrigger trigger7 = new MVCViewElementCallActionTrigger();
                    // Same routing values as the other sort triggers; this is the seventh and last
                    // of them.
                    trigger7.AreaName = AREA_NAME;
                    trigger7.ControllerName = "TSAProviderManagementBulkAction";
                    trigger7.ActionName = "ResultListOrderBy";
                    trigger7.UseAjax = true;
                    // This is a separate collection; the ActivationState sort argument is added to
                    // it later.
                    trigger7.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // Must match the key suffix "StateCol".
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "StateCol",
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.PageNumber
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.StartIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.EndIdx
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPagingStyle
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.DisplayAdvancedParams
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.OrderParam
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchExecuted
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ProviderName",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ProviderName
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ServerURL",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.ServerURL
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "TimeStampMode",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.SearchCriteria.Value.TimeStampMode
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "Perspective",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = this.Model.CurrentPerspective
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue()
                                {
                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true,
                                },
                            },
                        });
                    // The sort argument is added to this trigger's collection further down.
                    column8.OrderByButton.OnClick.Add(trigger7);
                    // 10 percent, matching col8 in the row creator.
                    column8.Width = new Unit("10%");
                    // This is the eighth entry in HeaderColumns.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column8);

                    // Detail-link column. It has no resource key, no text and no sort button, so
                    // nothing posts back from its header.
                    MVCViewGridHeaderColumn column9 = new MVCViewGridHeaderColumn(null);
                    // col9 repeats this Id as its HeaderId; that cell is the last one built for
                    // each row.
                    column9.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                    // An empty literal leaves this header unlabelled, as string.Empty does for the
                    // checkbox header.
                    column9.Text = new StringValueWrapper("");
                    // This column has no sort: the flag is off, and no button or trigger is
                    // created for it.
                    column9.DisplayOrderBy = false;
                    // 1 percent, the smallest width, matching col9 in the row creator.
                    column9.Width = new Unit("1%");
                    // This is the ninth and last entry, so HeaderColumns now has nine headers, one
                    // for each cell the row creator adds.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(column9);

                    {
                        // The sort argument is added only after all seven triggers exist. It goes
                        // into the collection each trigger already holds, so it is sent with that
                        // header's click.
                        MVCViewArgumentCollection argCollection1 = trigger1.Arguments;
                        // The sort value is the field name followed by the string SwapSortOrder
                        // returns for the current OrderParam.Value. All seven sort values come
                        // from that same call on the same current order and differ only in their
                        // leading field name, so this one always begins with ProviderName.
                        MVCViewArgument argument1 = 
                                       new MVCViewArgument()
                                       {
                                           Name = "sort",
                                           Value = new MVCViewLiteralArgumentValue()
                                           {
                                               Value = "ProviderName" + this.SwapSortOrder<TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value),
                                           },
                                       };
                        // The sort argument joins the same collection object that trigger1 was
                        // given before OnClick.Add, so trigger1.Arguments does not need to be
                        // reassigned. It is added after the selection argument.
                        argCollection1.Add(argument1);
                        {
                            // Only the column whose ASC or DESC value equals the current order
                            // gets a direction class; every other column keeps the neutral
                            // "OrderByButton" class.
                            if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_PROVIDERNAME_ASC)
                            {
                                // The current order is provider name ascending, so this header's
                                // button gets the ascending class.
                                column2.OrderByButton.CssClass = "OrderByButtonASC";
                            }
                            else if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_PROVIDERNAME_DESC)
                            {
                                // The current order is provider name descending, so this button
                                // gets the descending class.
                                column2.OrderByButton.CssClass = "OrderByButtonDESC";
                            }
                            else
                            {
                                // Any other order value, including one that belongs to another
                                // column, gives this button the neutral class. Exactly one of the
                                // three classes is always set.
                                column2.OrderByButton.CssClass = "OrderByButton";
                            }
                        }
                        // Time-stamp-mode sort argument; same pattern with the field name
                        // "TimeStampMode".
                        MVCViewArgumentCollection argCollection2 = trigger2.Arguments;
                        // This value starts with TimeStampMode; its suffix comes from the same
                        // SwapSortOrder call on the current order.
                        MVCViewArgument argument2 = 
                                       new MVCViewArgument()
                                       {
                                           Name = "sort",
                                           Value = new MVCViewLiteralArgumentValue()
                                           {
                                               Value = "TimeStampMode" + this.SwapSortOrder<TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value),
                                           },
                                       };
                        // The sort argument joins trigger2's collection, after its selection
                        // argument.
                        argCollection2.Add(argument2);
                        {
                            // The time-stamp-mode column checks the TIMESTAMPFORMAT order values,
                            // so those names must stay paired with this column.
                            if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_TIMESTAMPFORMAT_ASC)
                            {
                                // The ascending class is set only for
                                // ORDER_BY_TIMESTAMPFORMAT_ASC.
                                column3.OrderByButton.CssClass = "OrderByButtonASC";
                            }
                            else if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_TIMESTAMPFORMAT_DESC)
                            {
                                // The descending class is set only for
                                // ORDER_BY_TIMESTAMPFORMAT_DESC.
                                column3.OrderByButton.CssClass = "OrderByButtonDESC";
                            }
                            else
                            {
                                // Any other current order gives this button the neutral class.
                                column3.OrderByButton.CssClass = "OrderByButton";
                            }
                        }
                        // Country sort argument; same pattern with the field name
                        // "ProviderCountryCode".
                        MVCViewArgumentCollection argCollection3 = trigger3.Arguments;
                        // This value starts with ProviderCountryCode, the sort field behind the
                        // Country header.
                        MVCViewArgument argument3 = 
                                       new MVCViewArgument()
                                       {
                                           Name = "sort",
                                           Value = new MVCViewLiteralArgumentValue()
                                           {
                                               Value = "ProviderCountryCode" + this.SwapSortOrder<TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value),
                                           },
                                       };
                        // The sort argument joins trigger3's collection, after its selection
                        // argument.
                        argCollection3.Add(argument3);
                        {
                            // The country header reacts only to the PROVIDER_COUNTRY_CODE pair of
                            // order values.
                            if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_PROVIDER_COUNTRY_CODE_ASC)
                            {
                                // Ascending country-code order marks this header ascending.
                                column4.OrderByButton.CssClass = "OrderByButtonASC";
                            }
                            else if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_PROVIDER_COUNTRY_CODE_DESC)
                            {
                                // Descending country-code order marks this header descending.
                                column4.OrderByButton.CssClass = "OrderByButtonDESC";
                            }
                            else
                            {
                                // Any other order gives this button the neutral class.
                                column4.OrderByButton.CssClass = "OrderByButton";
                            }
                        }
                        // Server sort argument. It uses the field name "ServerURL", not the column
                        // key "ServerCol".
                        MVCViewArgumentCollection argCollection4 = trigger4.Arguments;
                        // This value starts with ServerURL, even though the column key is
                        // ServerCol.
                        MVCViewArgument argument4 = 
                                       new MVCViewArgument()
                                       {
                                           Name = "sort",
                                           Value = new MVCViewLiteralArgumentValue()
                                           {
                                               Value = "ServerURL" + this.SwapSortOrder<TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value),
                                           },
                                       };
                        // The sort argument joins trigger4's collection, after its selection
                        // argument.
                        argCollection4.Add(argument4);
                        {
                            // Worked case: if OrderParam is ORDER_BY_SERVERURL_DESC, this test
                            // fails and the next one matches, so column5 gets OrderByButtonDESC.
                            // Columns 2, 3, 4, 6, 7 and 8 all fall through to their else branch
                            // and get OrderByButton.
                            if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_SERVERURL_ASC)
                            {
                                // Ascending server order marks this header ascending.
                                column5.OrderByButton.CssClass = "OrderByButtonASC";
                            }
                            else if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_SERVERURL_DESC)
                            {
                                // Descending server order marks this header descending.
                                column5.OrderByButton.CssClass = "OrderByButtonDESC";
                            }
                            else
                            {
                                // Any other order gives this button the neutral class.
                                column5.OrderByButton.CssClass = "OrderByButton";
                            }
                        }
                        // First backup provider sort argument; same pattern with the field name
                        // "BackupProviderName1".
                        MVCViewArgumentCollection argCollection5 = trigger5.Arguments;
                        // This value starts with BackupProviderName1, matching the first backup
                        // column's field.
                        MVCViewArgument argument5 = 
                                       new MVCViewArgument()
                                       {
                                           Name = "sort",
                                           Value = new MVCViewLiteralArgumentValue()
                                           {
                                               Value = "BackupProviderName1" + this.SwapSortOrder<TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value),
                                           },
                                       };
                        // The sort argument joins trigger5's collection, after its selection
                        // argument.
                        argCollection5.Add(argument5);
                        {
                            // Only the BACKUPPROVIDERNAME1 pair of order values marks this header.
                            if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_BACKUPPROVIDERNAME1_ASC)
                            {
                                // The ascending value for the first backup provider.
                                column6.OrderByButton.CssClass = "OrderByButtonASC";
                            }
                            else if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_BACKUPPROVIDERNAME1_DESC)
                            {
                                // The descending value for the first backup provider.
                                column6.OrderByButton.CssClass = "OrderByButtonDESC";
                            }
                            else
                            {
                                // Any other order gives this button the neutral class.
                                column6.OrderByButton.CssClass = "OrderByButton";
                            }
                        }
                        // Second backup provider sort argument; same pattern with the field name
                        // "BackupProviderName2".
                        MVCViewArgumentCollection argCollection6 = trigger6.Arguments;
                        // This value starts with BackupProviderName2, matching the second backup
                        // column's field.
                        MVCViewArgument argument6 = 
                                       new MVCViewArgument()
                                       {
                                           Name = "sort",
                                           Value = new MVCViewLiteralArgumentValue()
                                           {
                                               Value = "BackupProviderName2" + this.SwapSortOrder<TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value),
                                           },
                                       };
                        // The sort argument joins trigger6's collection, after its selection
                        // argument.
                        argCollection6.Add(argument6);
                        {
                            // Only the BACKUPPROVIDERNAME2 pair of order values marks this header.
                            if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_BACKUPPROVIDERNAME2_ASC)
                            {
                                // The ascending value for the second backup provider.
                                column7.OrderByButton.CssClass = "OrderByButtonASC";
                            }
                            else if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_BACKUPPROVIDERNAME2_DESC)
                            {
                                // The descending value for the second backup provider.
                                column7.OrderByButton.CssClass = "OrderByButtonDESC";
                            }
                            else
                            {
                                // Any other order gives this button the neutral class.
                                column7.OrderByButton.CssClass = "OrderByButton";
                            }
                        }
                        // State sort argument. It uses the field name "ActivationState" to match
                        // the ACTIVATIONSTATE order values.
                        MVCViewArgumentCollection argCollection7 = trigger7.Arguments;
                        // This value starts with ActivationState, not with the header's key
                        // StateCol.
                        MVCViewArgument argument7 = 
                                       new MVCViewArgument()
                                       {
                                           Name = "sort",
                                           Value = new MVCViewLiteralArgumentValue()
                                           {
                                               Value = "ActivationState" + this.SwapSortOrder<TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value),
                                           },
                                       };
                        // With this, each of the seven triggers holds fifteen arguments: columnId,
                        // twelve search-state values, the selection argument and sort.
                        argCollection7.Add(argument7);
                        {
                            // Only the ACTIVATIONSTATE pair of order values marks the State
                            // header.
                            if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_ACTIVATIONSTATE_ASC)
                            {
                                // Ascending activation-state order marks this header ascending.
                                column8.OrderByButton.CssClass = "OrderByButtonASC";
                            }
                            else if (this.Model.SearchCriteria.Value.OrderParam.Value == TSAProviderIndexedSearchOrderParamDataContract.ORDER_BY_ACTIVATIONSTATE_DESC)
                            {
                                // Descending activation-state order marks this header descending.
                                column8.OrderByButton.CssClass = "OrderByButtonDESC";
                            }
                            else
                            {
                                // Any other order gives this button the neutral class; this is the
                                // last of the seven class choices.
                                column8.OrderByButton.CssClass = "OrderByButton";
                            }
                        }
                    }
                    // Called once per result item with that item's row index. It builds nine cells
                    // in the same order as the nine header columns.
                    MVCViewGridRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode> resultListCreateRow = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                        {
                            // The row is built over the cached grid field and the index given for
                            // this item; the third constructor argument is null for every row.
                            MVCViewGridRow row = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                            // Each row is tied to this controller, like the grid it belongs to.
                            row.Controller = this;
                            // A row takes the grid's visibility when the row is created, so a
                            // later change to the grid does not reach rows that already exist.
                            row.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

                            // The selection cell's Id has no row index, so it is the same on every
                            // row; the checkbox and the hidden field inside it carry the index
                            // instead.
                            MVCViewGridColumn col1 = new MVCViewGridColumn(row, null);
                            col1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                            // This HeaderId equals column1's Id, which links the cell to the blank
                            // checkbox header.
                            col1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                            // GridSelectionCell is set only on this cell; the data cells below get
                            // widths but no CSS class.
                            col1.CssClass = "GridSelectionCell";
                            // The selection cell is added first, matching column1's first place in
                            // HeaderColumns.
                            row.Columns.Add(col1);
                            {
                                // Worked case for the checked test below: if TSAProvidersSelected
                                // holds values equal to Ids 4 and 9, the row whose item Id is 9
                                // starts checked and the row with Id 5 does not. If
                                // TSAProvidersSelected has no value, no row is checked.
                                MVCViewCheckBox check1 = new MVCViewCheckBox(null);
                                // The index in the Id keeps each checkbox Id unique. The Name is
                                // the same on every row, so the checked boxes post back as one
                                // group.
                                check1.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
                                // Visibility is the constant TRUE wrapper, not the row's IsVisible
                                // value.
                                check1.IsVisible = BooleanValueWrapper.TRUE;
                                // Example: row 0 gets an Id ending in _chkCheck_0 and row 1 one
                                // ending in _chkCheck_1, but both carry the Name ending in
                                // _chkCheck.
                                check1.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                                // A row is checked when its Id is in TSAProvidersSelected. This is
                                // what keeps choices checked across pages; with no selection
                                // value, every box is unchecked.
                                check1.IsChecked = this.Model.TSAProvidersSelected.HasValue && this.Model.TSAProvidersSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
                                // The checkbox is tied to this controller, as the row is.
                                check1.Controller = this;
                                // The checkbox goes into the selection cell first, ahead of the
                                // hidden field.
                                col1.Elements.Add(check1);

                                // Like the checkbox, the hidden field has no resource key.
                                MVCViewHidden hidden1 = new MVCViewHidden(null);
                                // The hidden field carries the row's provider Id under one shared
                                // Name, next to the checkbox group, so the selected boxes can be
                                // matched to Ids on postback.
                                hidden1.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
                                // Unlike the Id, this Name has no row index. With three rows, the
                                // post carries three values under the hdfRowValue name, one for
                                // each rendered row.
                                hidden1.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
                                // The value is the item's Id node, read through item.Value
                                // directly. The span cells, by contrast, check item.HasValue
                                // before using the item.
                                hidden1.Value = item.Value.Id;
                                hidden1.Controller = this;
                                // It is added after the checkbox, so each selection cell holds the
                                // checkbox first and then the hidden Id.
                                col1.Elements.Add(hidden1);
                            }
                            // Each cell's HeaderId must equal its header column's Id, and its
                            // width repeats the header width.
                            MVCViewGridColumn col2 = new MVCViewGridColumn(row, null);
                            // Like col1, the data cell Ids carry no row index and repeat on every
                            // row; only the spans inside carry rowIdxResultList.
                            col2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProviderNameCol";
                            // This HeaderId equals column2's Id.
                            col2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProviderNameCol";
                            // 20 percent, as on column2.
                            col2.Width = new Unit("20%");
                            // Each cell is added to the row before its content is built, the same
                            // order used for every cell in this creator.
                            row.Columns.Add(col2);
                            {
                                // Cell content is built by a separate per-column method that gets
                                // the cell, the item and the row index.
                                col2.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProviderNameColMatchingResultProviderNameElement(col2, item, rowIdxResultList));
                            }
                            // The time-stamp-mode cell is third in the row.
                            MVCViewGridColumn col3 = new MVCViewGridColumn(row, null);
                            col3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTSModeCol";
                            // This HeaderId equals column3's Id.
                            col3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTSModeCol";
                            // 10 percent, as on column3.
                            col3.Width = new Unit("10%");
                            row.Columns.Add(col3);
                            {
                                // The span method builds a translation key from the mode value. It
                                // also calls AddIfNew for the TimeStampModes screen code each time
                                // a row is built.
                                col3.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTSModeColMatchingResultTimeStampModeElement(col3, item, rowIdxResultList));
                            }
                            // The country cell is fourth in the row. Unlike the other data cells,
                            // its span is built inline here rather than by a separate method.
                            MVCViewGridColumn col4 = new MVCViewGridColumn(row, null);
                            col4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProviderCountryCodeCol";
                            // This HeaderId equals column4's Id.
                            col4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProviderCountryCodeCol";
                            // 10 percent, as on column4.
                            col4.Width = new Unit("10%");
                            row.Columns.Add(col4);
                            {
                                // The country cell shows the provider's country code as stored.
                                col4.Elements.Add(new MVCViewSpan
                                {
                                    Controller = this,
                                    Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderCountryCodeCol_spnMatchingResultProviderCountryCode_{0}", rowIdxResultList),
                                    ValueNode = () => item.Value.ProviderCountryCode,
                                    ParentElement = col4,
                                    Text = item.HasValue && item.Value.ProviderCountryCode.HasValue ? item.Value.ProviderCountryCode : null
                                });
                            }
                            // The server cell is fifth in the row.
                            MVCViewGridColumn col5 = new MVCViewGridColumn(row, null);
                            col5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thServerCol";
                            // This HeaderId equals column5's Id.
                            col5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thServerCol";
                            // 30 percent, as on column5.
                            col5.Width = new Unit("30%");
                            row.Columns.Add(col5);
                            {
                                // Its content comes from the ServerURL span method, which names
                                // the model node after the span Id when the node is enabled.
                                col5.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListServerColMatchingResultServerURLElement(col5, item, rowIdxResultList));
                            }
                            // The first backup provider cell is sixth in the row.
                            MVCViewGridColumn col6 = new MVCViewGridColumn(row, null);
                            col6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBackupProviderName1Col";
                            // This HeaderId equals column6's Id.
                            col6.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBackupProviderName1Col";
                            // 20 percent, as on column6.
                            col6.Width = new Unit("20%");
                            row.Columns.Add(col6);
                            {
                                // Its content comes from the BackupProviderName1 span method,
                                // called with this cell, the item and the row index.
                                col6.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBackupProviderName1ColMatchingResultBackupProviderName1Element(col6, item, rowIdxResultList));
                            }
                            // The second backup provider cell is seventh in the row.
                            MVCViewGridColumn col7 = new MVCViewGridColumn(row, null);
                            col7.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBackupProviderName2Col";
                            // This HeaderId equals column7's Id.
                            col7.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBackupProviderName2Col";
                            // 20 percent, as on column7.
                            col7.Width = new Unit("20%");
                            row.Columns.Add(col7);
                            {
                                // Its content comes from the BackupProviderName2 column's own
                                // element method, called with this cell, the item and the row
                                // index.
                                col7.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBackupProviderName2ColMatchingResultBackupProviderName2Element(col7, item, rowIdxResultList));
                            }
                            // The state cell is eighth in the row.
                            MVCViewGridColumn col8 = new MVCViewGridColumn(row, null);
                            col8.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                            // This HeaderId equals column8's Id.
                            col8.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                            // 10 percent, as on column8.
                            col8.Width = new Unit("10%");
                            row.Columns.Add(col8);
                            {
                                // Its content comes from the State column's element method, called
                                // with the same three arguments.
                                col8.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(col8, item, rowIdxResultList));
                            }
                            // The detail cell is ninth and last in the row.
                            MVCViewGridColumn col9 = new MVCViewGridColumn(row, null);
                            col9.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                            // This HeaderId equals column9's Id.
                            col9.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                            // 1 percent, as on column9.
                            col9.Width = new Unit("1%");
                            row.Columns.Add(col9);
                            {
                                // The cell holds whatever element the detail-link method returns
                                // for this item and row index. Its header has no sort, so nothing
                                // here takes part in ordering.
                                col9.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(col9, item, rowIdxResultList));
                            }
                            // Each returned row has nine cells in header order, so cell n lines up
                            // with header column n through its HeaderId.
                            return row;
                        });
                    // Rows are produced from Model.MatchingResult as it is now, using the creator
                    // above for each child node.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, resultListCreateRow);
                    // The node identifier is only attached when the result exists and is enabled.
                    // The cast to the base node type is what exposes IsEnabled and NodeId.
                    if ((!ReferenceEquals(this.Model.MatchingResult, null)) && ((NodeBase<NodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode>>)this.Model.MatchingResult).IsEnabled)
                    {
                        // The identifier wraps the whole result collection node, not one row. The
                        // per-row spans name their own value nodes separately, using the row
                        // index.
                        MVCViewElementNodeIdentifier _identifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                        // The identifier name equals the grid Id, which ties this result node to
                        // the grid.
                        _identifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                        ((NodeBase<NodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode>>)this.Model.MatchingResult).NodeId = _identifier;
                    }
                }
            }
        }
    }
}
