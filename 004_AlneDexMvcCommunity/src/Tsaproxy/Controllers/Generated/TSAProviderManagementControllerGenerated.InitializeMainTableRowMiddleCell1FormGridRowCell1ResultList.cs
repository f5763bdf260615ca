/*
 * Builds the provider search screen's result grid and caches it in a controller field, so it is
 * built only while that field is null. The grid is bound to the model's MatchingResult node, and a
 * delegate ties its visibility to CustomSearchMode. When a result set is loaded, the grid gets two
 * paginators that post back to ResultListGoToPage, plus the paging-style link. Seven of the nine
 * headers get Ajax triggers to ResultListOrderBy, whose arguments read the search criteria at
 * build time; a sort argument and an icon class then follow from the single OrderParam value. A
 * row creator turns each result item into nine cells.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    using System;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    
    
    public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementModel> {
        
        /// <summary>
        /// Builds the provider result grid in three parts: nine header columns, seven of them with
        /// Ajax sort triggers; two paginators and a paging-style link when results exist; and a row
        /// creator that turns each result item into a nine-cell row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
            // The wrapper is created on every call, even when the grid already exists. In that
            // case it is never used.
            StringValueWrapper emptyText = new StringValueWrapper("");
            // The grid is built only once per controller instance. Later calls find the field set
            // and return at once. After the first call, model changes reach the grid only through
            // the ValueNode and IsVisible delegates. The paginator counts and the argument values
            // are read just once, in this block.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)) {
                // The two literals join into one constant string. The resource key is the screen
                // prefix followed by the same text that becomes the grid Id two lines below.
                MVCViewGrid temp0 = new MVCViewGrid("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_" +
                        "trGridRow_tdCell1_grdResultList");
                // The grid, its order-by buttons, each generated row and the inline country span
                // all point back to this controller through Controller.
                temp0.Controller = this;
                // Every header Id below starts with this Id followed by "_th". The NodeId name set
                // at the end of the method repeats it exactly.
                temp0.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode and IsVisible are lambdas. They read the model each time the grid
                // evaluates them, not once while this method runs.
                temp0.ValueNode = () => {
                    // The lambda returns the node itself, not its Value. The grid therefore still
                    // gets a node when no result set is loaded.
                    return this.Model.MatchingResult;
                };
                // The delegate always returns a plain true or false, even though the wrapper type
                // allows null. Each row later reuses this same wrapper object.
                temp0.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                    // The grid is shown only while custom search mode is off. CustomSearchMode has
                    // to hold a value whenever visibility is evaluated, because reading Value on
                    // an empty nullable throws.
                    return !this.Model.CustomSearchMode.Value.Value;
                });
                // The parent cell field is read once, here. If the parent has not been built yet,
                // the grid keeps whatever the field held at this moment.
                temp0.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // One shared empty wrapper serves as both the help text and the title.
                temp0.HelpText = emptyText;
                temp0.Title = emptyText;
                // The rendered table gets the literal CSS class VortalGrid. Styling aimed at this
                // grid has to use that exact name.
                temp0.TableCssClass = "VortalGrid";
                // Rows cannot be selected. Per-row actions go only through the edit and detail
                // links in the last two columns.
                temp0.IsSelectable = false;
                // The paginator constructors and the row creator below reach the grid through this
                // field, so it must be set before them. From here on, the null check at the top
                // sees a grid, so the rest of this block runs only on this first build.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = temp0;
                // Paginators and the paging-style link are set up only when a result set is
                // present. With no result set, the grid has no paginator, no active paginator and
                // no ChangePagingStyleButton.
                if ((this.Model.MatchingResult.Value != null)) {
                    // Both paginators get the same child count and more-rows flag, read once here.
                    // Both post back to ResultListGoToPage on this controller and area.
                    MVCViewNumberedPaginatorGrid numberedPaginatorCollectionResultList = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets a new trigger object of its own. Paging therefore goes
                    // through a postback trigger, while the header buttons use call-action
                    // triggers.
                    numberedPaginatorCollectionResultList.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // AREA_NAME is used for every trigger in this method. Paging and sorting
                    // therefore always target the same area.
                    numberedPaginatorCollectionResultList.PostBackTrigger.AreaName = AREA_NAME;
                    // The action is named by plain text. Renaming the ResultListGoToPage action
                    // means changing this literal and the one for the second paginator.
                    numberedPaginatorCollectionResultList.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // The controller is named without the Controller suffix, as MVC routing
                    // expects. Every trigger in this method uses the same name.
                    numberedPaginatorCollectionResultList.PostBackTrigger.ControllerName = "TSAProviderManagement";
                    // GetAllMvcViewArguments is called separately for each paginator's trigger, so
                    // the two triggers get their own argument collections from that call.
                    numberedPaginatorCollectionResultList.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // The numbered paginator stays in Paginators even though it is never made the
                    // active one below.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginatorCollectionResultList);
                    // Like the numbered paginator, this one is tied to the grid through its
                    // constructor and is then added to Paginators separately.
                    MVCViewGradualBindPaginatorGrid gradualBindPaginatorCollectionResultList = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // The setup copies the numbered paginator's trigger setup line for line. A
                    // change to the area, action or controller has to be made in both places.
                    gradualBindPaginatorCollectionResultList.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindPaginatorCollectionResultList.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindPaginatorCollectionResultList.PostBackTrigger.ActionName = "ResultListGoToPage";
                    gradualBindPaginatorCollectionResultList.PostBackTrigger.ControllerName = "TSAProviderManagement";
                    gradualBindPaginatorCollectionResultList.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualBindPaginatorCollectionResultList);
                    // The gradual-bind paginator is the active one, even though the numbered
                    // paginator was added to Paginators first.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualBindPaginatorCollectionResultList;
                    // The link initializer has to run before the next line reads its field. If the
                    // two lines were swapped, the grid would get whatever the field held before
                    // the call.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Every sortable header follows the same pattern: resource key, Id, text, an
                // order-by button and an Ajax trigger. The header Id here matches, character for
                // character, the HeaderId of the matching cell in the row creator below. Changing
                // one without the other breaks that match.
                MVCViewGridHeaderColumn headerColgrdResultLstProvNameHdrCol = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdC" +
                        "ell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderNameCol");
                // The Id uses "thProviderNameCol". The first cell of every row repeats this Id as
                // its HeaderId.
                headerColgrdResultLstProvNameHdrCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProvide" +
                    "rNameCol";
                headerColgrdResultLstProvNameHdrCol.Text = new StringValueWrapper("Provider Name");
                // A header with DisplayOrderBy true also gets an OrderByButton. The two link
                // headers set it false and never create a button, so code that reads OrderByButton
                // cannot assume one exists on every header.
                headerColgrdResultLstProvNameHdrCol.DisplayOrderBy = true;
                // The order-by button has a null resource key, and its text is the same literal
                // for every header. The only per-state difference among the buttons is the CSS
                // class set in the sort block below.
                headerColgrdResultLstProvNameHdrCol.OrderByButton = new MVCViewButton(null);
                headerColgrdResultLstProvNameHdrCol.OrderByButton.Controller = this;
                // The text is the HTML non-breaking-space entity. Written as HTML, the button has
                // no visible label, and its look comes from the CSS class chosen in the sort
                // block.
                headerColgrdResultLstProvNameHdrCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Sorting uses an Ajax call to ResultListOrderBy, while paging uses a postback.
                // The arguments repeat the search words, page number, start and end index, paging
                // style, advanced-parameter flag, order param, executed flag and the three field
                // criteria. This lets the sorted list keep them. A criterion left out of this list
                // would be lost when the user sorts.
                MVCViewElementCallActionTrigger callActionTrigeLinkgrdResultLstProvNameHdrCol = new MVCViewElementCallActionTrigger();
                callActionTrigeLinkgrdResultLstProvNameHdrCol.AreaName = AREA_NAME;
                callActionTrigeLinkgrdResultLstProvNameHdrCol.ControllerName = "TSAProviderManagement";
                // All seven sortable headers name the same ResultListOrderBy action. Only the
                // arguments tell the requests apart.
                callActionTrigeLinkgrdResultLstProvNameHdrCol.ActionName = "ResultListOrderBy";
                callActionTrigeLinkgrdResultLstProvNameHdrCol.UseAjax = true;
                // Some arguments pass model wrappers such as PageNumber, CurrentPagingStyle and
                // SearchExecuted directly rather than their Value. Others are read through
                // SearchCriteria.Value, so SearchCriteria.Value must be non-null whenever the grid
                // is first built.
                callActionTrigeLinkgrdResultLstProvNameHdrCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // columnId names the clicked column. The seven sortable
                                    // headers send ProviderNameCol, TSModeCol,
                                    // ProviderCountryCodeCol, ServerCol, BackupProviderName1Col,
                                    // BackupProviderName2Col and StateCol. None of these equals
                                    // the "sort" prefix added later for the same column.
                                    Name = "columnId",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "ProviderNameCol"}},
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
                                            Value = this.Model.SearchCriteria.Value.StartIdx}},
                            new MVCViewArgument() {
                                    Name = "EndIdx",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}},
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
                                            Value = this.Model.SearchCriteria.Value.OrderParam}},
                            new MVCViewArgument() {
                                    Name = "SearchExecuted",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new MVCViewArgument() {
                                    Name = "ProviderName",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ProviderName}},
                            new MVCViewArgument() {
                                    Name = "ServerURL",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ServerURL}},
                            new MVCViewArgument() {
                                    Name = "TimeStampMode",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.TimeStampMode}}});
                // The trigger is added to the button's OnClick list. Its Arguments collection
                // stays reachable through the trigger variable, and the sort block near the end of
                // the method uses that to append to it.
                headerColgrdResultLstProvNameHdrCol.OrderByButton.OnClick.Add(callActionTrigeLinkgrdResultLstProvNameHdrCol);
                // Header widths are 20, 10, 10, 30, 20, 20 and 10 percent for the sortable
                // columns, plus 1 percent each for edit and detail. Every data cell in the row
                // creator repeats its header's width, so a width change has to be made in both
                // places.
                headerColgrdResultLstProvNameHdrCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // Headers are added in display order: provider name, time stamp mode, country,
                // server, first backup, second backup, state, edit and detail. The row creator
                // adds its nine cells in this same order.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColgrdResultLstProvNameHdrCol);
                // Time stamp mode header: 10 percent wide, sorted through columnId TSModeCol.
                MVCViewGridHeaderColumn headerColgrdTimeStampModeHdrCol = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdC" +
                        "ell1_tblForm_trGridRow_tdCell1_grdResultList_tdTSModeCol");
                // The Id ends in "thTSModeCol", which is the HeaderId of the second cell in each
                // row.
                headerColgrdTimeStampModeHdrCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTSModeCo" +
                    "l";
                headerColgrdTimeStampModeHdrCol.Text = new StringValueWrapper("Time Stamp Mode");
                headerColgrdTimeStampModeHdrCol.DisplayOrderBy = true;
                headerColgrdTimeStampModeHdrCol.OrderByButton = new MVCViewButton(null);
                headerColgrdTimeStampModeHdrCol.OrderByButton.Controller = this;
                headerColgrdTimeStampModeHdrCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger callActionTrigeLinkgrdTimeStampModeHdrCol = new MVCViewElementCallActionTrigger();
                callActionTrigeLinkgrdTimeStampModeHdrCol.AreaName = AREA_NAME;
                callActionTrigeLinkgrdTimeStampModeHdrCol.ControllerName = "TSAProviderManagement";
                callActionTrigeLinkgrdTimeStampModeHdrCol.ActionName = "ResultListOrderBy";
                callActionTrigeLinkgrdTimeStampModeHdrCol.UseAjax = true;
                // This list matches the provider-name list except for columnId, which is TSModeCol
                // here.
                callActionTrigeLinkgrdTimeStampModeHdrCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    Name = "columnId",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "TSModeCol"}},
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
                                            Value = this.Model.SearchCriteria.Value.StartIdx}},
                            new MVCViewArgument() {
                                    Name = "EndIdx",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}},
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
                                            Value = this.Model.SearchCriteria.Value.OrderParam}},
                            new MVCViewArgument() {
                                    Name = "SearchExecuted",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new MVCViewArgument() {
                                    Name = "ProviderName",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ProviderName}},
                            new MVCViewArgument() {
                                    Name = "ServerURL",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ServerURL}},
                            new MVCViewArgument() {
                                    Name = "TimeStampMode",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.TimeStampMode}}});
                headerColgrdTimeStampModeHdrCol.OrderByButton.OnClick.Add(callActionTrigeLinkgrdTimeStampModeHdrCol);
                headerColgrdTimeStampModeHdrCol.Width = new System.Web.UI.WebControls.Unit("10%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColgrdTimeStampModeHdrCol);
                // Country header: 10 percent wide. Its columnId and sort prefix both refer to the
                // provider country code.
                MVCViewGridHeaderColumn headerColgrdResultLstProvCntryCodeHdrCol = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdC" +
                        "ell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderCountryCodeCol");
                // The Id ends in "thProviderCountryCodeCol", which the third cell of each row
                // repeats as its HeaderId.
                headerColgrdResultLstProvCntryCodeHdrCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thP" +
                    "roviderCountryCodeCol";
                headerColgrdResultLstProvCntryCodeHdrCol.Text = new StringValueWrapper("Country");
                headerColgrdResultLstProvCntryCodeHdrCol.DisplayOrderBy = true;
                headerColgrdResultLstProvCntryCodeHdrCol.OrderByButton = new MVCViewButton(null);
                headerColgrdResultLstProvCntryCodeHdrCol.OrderByButton.Controller = this;
                headerColgrdResultLstProvCntryCodeHdrCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger callActionTrigeLinkgrdResultLstProvCntryCodeHdrCol = new MVCViewElementCallActionTrigger();
                callActionTrigeLinkgrdResultLstProvCntryCodeHdrCol.AreaName = AREA_NAME;
                callActionTrigeLinkgrdResultLstProvCntryCodeHdrCol.ControllerName = "TSAProviderManagement";
                callActionTrigeLinkgrdResultLstProvCntryCodeHdrCol.ActionName = "ResultListOrderBy";
                callActionTrigeLinkgrdResultLstProvCntryCodeHdrCol.UseAjax = true;
                // The arguments are the same as for the other headers, with columnId set to
                // ProviderCountryCodeCol.
                callActionTrigeLinkgrdResultLstProvCntryCodeHdrCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    Name = "columnId",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "ProviderCountryCodeCol"}},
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
                                            Value = this.Model.SearchCriteria.Value.StartIdx}},
                            new MVCViewArgument() {
                                    Name = "EndIdx",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}},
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
                                            Value = this.Model.SearchCriteria.Value.OrderParam}},
                            new MVCViewArgument() {
                                    Name = "SearchExecuted",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new MVCViewArgument() {
                                    Name = "ProviderName",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ProviderName}},
                            new MVCViewArgument() {
                                    Name = "ServerURL",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ServerURL}},
                            new MVCViewArgument() {
                                    Name = "TimeStampMode",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.TimeStampMode}}});
                headerColgrdResultLstProvCntryCodeHdrCol.OrderByButton.OnClick.Add(callActionTrigeLinkgrdResultLstProvCntryCodeHdrCol);
                headerColgrdResultLstProvCntryCodeHdrCol.Width = new System.Web.UI.WebControls.Unit("10%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColgrdResultLstProvCntryCodeHdrCol);
                // Server address header: 30 percent wide, the widest column, with the text
                // "ServerURL".
                MVCViewGridHeaderColumn headerColgrdResultLstProvSrvHdrCol = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdC" +
                        "ell1_tblForm_trGridRow_tdCell1_grdResultList_tdServerCol");
                // The Id ends in "thServerCol", which matches the fourth cell's HeaderId in each
                // row.
                headerColgrdResultLstProvSrvHdrCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thServer" +
                    "Col";
                headerColgrdResultLstProvSrvHdrCol.Text = new StringValueWrapper("ServerURL");
                headerColgrdResultLstProvSrvHdrCol.DisplayOrderBy = true;
                headerColgrdResultLstProvSrvHdrCol.OrderByButton = new MVCViewButton(null);
                headerColgrdResultLstProvSrvHdrCol.OrderByButton.Controller = this;
                headerColgrdResultLstProvSrvHdrCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger callActionTrigeLinkgrdResultLstProvSrvHdrCol = new MVCViewElementCallActionTrigger();
                callActionTrigeLinkgrdResultLstProvSrvHdrCol.AreaName = AREA_NAME;
                callActionTrigeLinkgrdResultLstProvSrvHdrCol.ControllerName = "TSAProviderManagement";
                callActionTrigeLinkgrdResultLstProvSrvHdrCol.ActionName = "ResultListOrderBy";
                callActionTrigeLinkgrdResultLstProvSrvHdrCol.UseAjax = true;
                // The arguments are the same as for the other headers, with columnId set to
                // ServerCol.
                callActionTrigeLinkgrdResultLstProvSrvHdrCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    Name = "columnId",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "ServerCol"}},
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
                                            Value = this.Model.SearchCriteria.Value.StartIdx}},
                            new MVCViewArgument() {
                                    Name = "EndIdx",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}},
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
                                            Value = this.Model.SearchCriteria.Value.OrderParam}},
                            new MVCViewArgument() {
                                    Name = "SearchExecuted",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new MVCViewArgument() {
                                    Name = "ProviderName",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ProviderName}},
                            new MVCViewArgument() {
                                    Name = "ServerURL",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ServerURL}},
                            new MVCViewArgument() {
                                    Name = "TimeStampMode",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.TimeStampMode}}});
                headerColgrdResultLstProvSrvHdrCol.OrderByButton.OnClick.Add(callActionTrigeLinkgrdResultLstProvSrvHdrCol);
                headerColgrdResultLstProvSrvHdrCol.Width = new System.Web.UI.WebControls.Unit("30%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColgrdResultLstProvSrvHdrCol);
                // The two backup provider headers are 20 percent wide each. They differ only in
                // the digit in their key, Id, columnId and sort prefix.
                MVCViewGridHeaderColumn headerColgrdResultLstProvBackupProv1HdrCol = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdC" +
                        "ell1_tblForm_trGridRow_tdCell1_grdResultList_tdBackupProviderName1Col");
                // The Id ends in "thBackupProviderName1Col", which the fifth cell of each row
                // repeats.
                headerColgrdResultLstProvBackupProv1HdrCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_t" +
                    "hBackupProviderName1Col";
                headerColgrdResultLstProvBackupProv1HdrCol.Text = new StringValueWrapper("First Backup Provider");
                headerColgrdResultLstProvBackupProv1HdrCol.DisplayOrderBy = true;
                headerColgrdResultLstProvBackupProv1HdrCol.OrderByButton = new MVCViewButton(null);
                headerColgrdResultLstProvBackupProv1HdrCol.OrderByButton.Controller = this;
                headerColgrdResultLstProvBackupProv1HdrCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger callActionTrigeLinkgrdResultLstProvBackupProv1HdrCol = new MVCViewElementCallActionTrigger();
                callActionTrigeLinkgrdResultLstProvBackupProv1HdrCol.AreaName = AREA_NAME;
                callActionTrigeLinkgrdResultLstProvBackupProv1HdrCol.ControllerName = "TSAProviderManagement";
                callActionTrigeLinkgrdResultLstProvBackupProv1HdrCol.ActionName = "ResultListOrderBy";
                callActionTrigeLinkgrdResultLstProvBackupProv1HdrCol.UseAjax = true;
                // The arguments are the same as for the other headers, with columnId set to
                // BackupProviderName1Col.
                callActionTrigeLinkgrdResultLstProvBackupProv1HdrCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    Name = "columnId",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "BackupProviderName1Col"}},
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
                                            Value = this.Model.SearchCriteria.Value.StartIdx}},
                            new MVCViewArgument() {
                                    Name = "EndIdx",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}},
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
                                            Value = this.Model.SearchCriteria.Value.OrderParam}},
                            new MVCViewArgument() {
                                    Name = "SearchExecuted",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new MVCViewArgument() {
                                    Name = "ProviderName",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ProviderName}},
                            new MVCViewArgument() {
                                    Name = "ServerURL",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ServerURL}},
                            new MVCViewArgument() {
                                    Name = "TimeStampMode",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.TimeStampMode}}});
                headerColgrdResultLstProvBackupProv1HdrCol.OrderByButton.OnClick.Add(callActionTrigeLinkgrdResultLstProvBackupProv1HdrCol);
                headerColgrdResultLstProvBackupProv1HdrCol.Width = new System.Web.UI.WebControls.Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColgrdResultLstProvBackupProv1HdrCol);
                // The second backup header is built exactly like the first one. Only the digit 2
                // in its key, Id, text and columnId differs.
                MVCViewGridHeaderColumn headerColgrdResultLstProvBackupProv2HdrCol = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdC" +
                        "ell1_tblForm_trGridRow_tdCell1_grdResultList_tdBackupProviderName2Col");
                // The Id ends in "thBackupProviderName2Col", which matches the sixth cell's
                // HeaderId.
                headerColgrdResultLstProvBackupProv2HdrCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_t" +
                    "hBackupProviderName2Col";
                headerColgrdResultLstProvBackupProv2HdrCol.Text = new StringValueWrapper("Second Backup Provider");
                headerColgrdResultLstProvBackupProv2HdrCol.DisplayOrderBy = true;
                headerColgrdResultLstProvBackupProv2HdrCol.OrderByButton = new MVCViewButton(null);
                headerColgrdResultLstProvBackupProv2HdrCol.OrderByButton.Controller = this;
                headerColgrdResultLstProvBackupProv2HdrCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger callActionTrigeLinkgrdResultLstProvBackupProv2HdrCol = new MVCViewElementCallActionTrigger();
                callActionTrigeLinkgrdResultLstProvBackupProv2HdrCol.AreaName = AREA_NAME;
                callActionTrigeLinkgrdResultLstProvBackupProv2HdrCol.ControllerName = "TSAProviderManagement";
                callActionTrigeLinkgrdResultLstProvBackupProv2HdrCol.ActionName = "ResultListOrderBy";
                callActionTrigeLinkgrdResultLstProvBackupProv2HdrCol.UseAjax = true;
                // The arguments are the same as for the other headers, with columnId set to
                // BackupProviderName2Col.
                callActionTrigeLinkgrdResultLstProvBackupProv2HdrCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    Name = "columnId",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "BackupProviderName2Col"}},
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
                                            Value = this.Model.SearchCriteria.Value.StartIdx}},
                            new MVCViewArgument() {
                                    Name = "EndIdx",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}},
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
                                            Value = this.Model.SearchCriteria.Value.OrderParam}},
                            new MVCViewArgument() {
                                    Name = "SearchExecuted",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new MVCViewArgument() {
                                    Name = "ProviderName",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ProviderName}},
                            new MVCViewArgument() {
                                    Name = "ServerURL",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ServerURL}},
                            new MVCViewArgument() {
                                    Name = "TimeStampMode",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.TimeStampMode}}});
                headerColgrdResultLstProvBackupProv2HdrCol.OrderByButton.OnClick.Add(callActionTrigeLinkgrdResultLstProvBackupProv2HdrCol);
                headerColgrdResultLstProvBackupProv2HdrCol.Width = new System.Web.UI.WebControls.Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColgrdResultLstProvBackupProv2HdrCol);
                // State header: 10 percent wide. Its sort prefix is "ActivationState".
                MVCViewGridHeaderColumn headerColgrdResultLstStateHdrCol = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdC" +
                        "ell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                // This Id fits on one line, but it follows the same scheme, ending in "thStateCol"
                // to match the seventh cell.
                headerColgrdResultLstStateHdrCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                headerColgrdResultLstStateHdrCol.Text = new StringValueWrapper("State");
                headerColgrdResultLstStateHdrCol.DisplayOrderBy = true;
                headerColgrdResultLstStateHdrCol.OrderByButton = new MVCViewButton(null);
                headerColgrdResultLstStateHdrCol.OrderByButton.Controller = this;
                headerColgrdResultLstStateHdrCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger callActionTrigeLinkgrdResultLstStateHdrCol = new MVCViewElementCallActionTrigger();
                callActionTrigeLinkgrdResultLstStateHdrCol.AreaName = AREA_NAME;
                callActionTrigeLinkgrdResultLstStateHdrCol.ControllerName = "TSAProviderManagement";
                callActionTrigeLinkgrdResultLstStateHdrCol.ActionName = "ResultListOrderBy";
                callActionTrigeLinkgrdResultLstStateHdrCol.UseAjax = true;
                // The arguments are the same as for the other headers, with columnId set to
                // StateCol.
                callActionTrigeLinkgrdResultLstStateHdrCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    Name = "columnId",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "StateCol"}},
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
                                            Value = this.Model.SearchCriteria.Value.StartIdx}},
                            new MVCViewArgument() {
                                    Name = "EndIdx",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.EndIdx}},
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
                                            Value = this.Model.SearchCriteria.Value.OrderParam}},
                            new MVCViewArgument() {
                                    Name = "SearchExecuted",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted}},
                            new MVCViewArgument() {
                                    Name = "ProviderName",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ProviderName}},
                            new MVCViewArgument() {
                                    Name = "ServerURL",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.ServerURL}},
                            new MVCViewArgument() {
                                    Name = "TimeStampMode",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchCriteria.Value.TimeStampMode}}});
                headerColgrdResultLstStateHdrCol.OrderByButton.OnClick.Add(callActionTrigeLinkgrdResultLstStateHdrCol);
                headerColgrdResultLstStateHdrCol.Width = new System.Web.UI.WebControls.Unit("10%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColgrdResultLstStateHdrCol);
                // The edit and detail headers have no resource key, no text and no order-by
                // button. They get no trigger, and the sort-argument block below does not touch
                // them.
                MVCViewGridHeaderColumn headerColgrdResultLstEditHdrCol = new MVCViewGridHeaderColumn(null);
                // The null resource key gives this header no lookup key, and its empty text leaves
                // the column title blank. The Id ends in "thEditCol" for the eighth cell.
                headerColgrdResultLstEditHdrCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                headerColgrdResultLstEditHdrCol.Text = new StringValueWrapper("");
                // With DisplayOrderBy false and no OrderByButton, this header cannot start a sort
                // request.
                headerColgrdResultLstEditHdrCol.DisplayOrderBy = false;
                headerColgrdResultLstEditHdrCol.Width = new System.Web.UI.WebControls.Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColgrdResultLstEditHdrCol);
                // The detail header mirrors the edit header: no resource key, empty text, no
                // button, and 1 percent wide.
                MVCViewGridHeaderColumn headerColgrdResultLstDetailHdrCol = new MVCViewGridHeaderColumn(null);
                // Appending the empty literal leaves the Id ending in "thDetailCol", which the
                // ninth cell of each row repeats as its HeaderId.
                headerColgrdResultLstDetailHdrCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol" +
                    "";
                headerColgrdResultLstDetailHdrCol.Text = new StringValueWrapper("");
                headerColgrdResultLstDetailHdrCol.DisplayOrderBy = false;
                headerColgrdResultLstDetailHdrCol.Width = new System.Web.UI.WebControls.Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColgrdResultLstDetailHdrCol);
                // The "sort" argument is appended here, after every header column exists. Each
                // header's Arguments collection is fetched back from its trigger and extended in
                // place. Until this block runs, a header trigger carries only columnId and the
                // search state. If header setup moved below this point, or a trigger's Arguments
                // were replaced afterwards, that header's request would go out without a sort
                // value.
                MVCViewArgumentCollection argColgrdResultLstProvNameHdrCol = callActionTrigeLinkgrdResultLstProvNameHdrCol.Arguments;
                // The sort argument is added after the twelve arguments already in the list, so it
                // is the thirteenth entry in each header's request.
                MVCViewArgument argsGrdResultLstProvNameHdrCol = new MVCViewArgument();
                argsGrdResultLstProvNameHdrCol.Name = "sort";
                // The sort value is the column's field prefix followed by the suffix that
                // SwapSortOrder gives for the current OrderParam. Every column gets the same
                // suffix, whichever column is currently sorted. Only the prefix, together with
                // columnId, tells the columns' requests apart.
                argsGrdResultLstProvNameHdrCol.Value = new MVCViewLiteralArgumentValue() {
                        Value = ("ProviderName" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))};
                // Adding to the fetched collection changes the trigger's own argument list,
                // because the same collection object was assigned to the trigger earlier.
                argColgrdResultLstProvNameHdrCol.Add(argsGrdResultLstProvNameHdrCol);
                // Header icon state has three cases: OrderByButtonASC when this column is sorted
                // ascending, OrderByButtonDESC when it is sorted descending, and plain
                // OrderByButton otherwise. OrderParam holds a single value, so at most one of the
                // seven headers gets a directional class at a time.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.ProviderNameAsc) {
                    // Only three class names are ever assigned: OrderByButtonASC,
                    // OrderByButtonDESC and OrderByButton. Every sortable header ends up with
                    // exactly one of them.
                    headerColgrdResultLstProvNameHdrCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    // For example, if OrderParam is ProviderNameDesc, the first test fails and
                    // this one matches. The provider-name header gets OrderByButtonDESC, and the
                    // other six headers fall through to OrderByButton.
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.ProviderNameDesc) {
                        headerColgrdResultLstProvNameHdrCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // This branch covers any OrderParam that names another column, so this
                        // header then shows the neutral icon.
                        headerColgrdResultLstProvNameHdrCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Same sort-argument and icon pattern for the time stamp mode column, keyed on
                // TSTimeStampModeAsc and TSTimeStampModeDesc.
                MVCViewArgumentCollection argColgrdResultLstTimeStampModeHdrCol = callActionTrigeLinkgrdTimeStampModeHdrCol.Arguments;
                MVCViewArgument argsGrdResultLstTimeStampModeHdrCol = new MVCViewArgument();
                argsGrdResultLstTimeStampModeHdrCol.Name = "sort";
                // The prefix "TimeStampMode" differs from both the columnId "TSModeCol" and the
                // enum members TSTimeStampModeAsc and TSTimeStampModeDesc. These are three
                // separate strings, and renaming one leaves the others unchanged.
                argsGrdResultLstTimeStampModeHdrCol.Value = new MVCViewLiteralArgumentValue() {
                        Value = ("TimeStampMode" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))};
                // The time stamp mode request now carries columnId TSModeCol and a sort value
                // beginning with TimeStampMode.
                argColgrdResultLstTimeStampModeHdrCol.Add(argsGrdResultLstTimeStampModeHdrCol);
                // For example, if the folder default order is TSTimeStampModeAsc, this header
                // shows OrderByButtonASC right after the first build.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.TSTimeStampModeAsc) {
                    headerColgrdTimeStampModeHdrCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.TSTimeStampModeDesc) {
                        headerColgrdTimeStampModeHdrCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        headerColgrdTimeStampModeHdrCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Same pattern for the country column, keyed on ProviderCountryCodeAsc and
                // ProviderCountryCodeDesc.
                MVCViewArgumentCollection argColgrdResultLstProvCntryCodeHdrCol = callActionTrigeLinkgrdResultLstProvCntryCodeHdrCol.Arguments;
                MVCViewArgument argsGrdResultLstProvCntryCodeHdrCol = new MVCViewArgument();
                argsGrdResultLstProvCntryCodeHdrCol.Name = "sort";
                // The prefix "ProviderCountryCode" matches the enum members ProviderCountryCodeAsc
                // and ProviderCountryCodeDesc apart from the direction.
                argsGrdResultLstProvCntryCodeHdrCol.Value = new MVCViewLiteralArgumentValue() {
                        Value = ("ProviderCountryCode" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))};
                // The country request now carries columnId ProviderCountryCodeCol and a sort value
                // beginning with ProviderCountryCode.
                argColgrdResultLstProvCntryCodeHdrCol.Add(argsGrdResultLstProvCntryCodeHdrCol);
                // For example, if OrderParam is ProviderCountryCodeAsc, this header gets
                // OrderByButtonASC and the provider-name header above has already received
                // OrderByButton.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.ProviderCountryCodeAsc) {
                    headerColgrdResultLstProvCntryCodeHdrCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.ProviderCountryCodeDesc) {
                        headerColgrdResultLstProvCntryCodeHdrCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        headerColgrdResultLstProvCntryCodeHdrCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Same pattern for the server column, keyed on ProviderServerAsc and
                // ProviderServerDesc.
                MVCViewArgumentCollection argColgrdResultLstProvSrvHdrCol = callActionTrigeLinkgrdResultLstProvSrvHdrCol.Arguments;
                MVCViewArgument argsGrdResultLstProvSrvHdrCol = new MVCViewArgument();
                argsGrdResultLstProvSrvHdrCol.Name = "sort";
                // The prefix "ServerURL" differs from the columnId "ServerCol" and from the enum
                // members ProviderServerAsc and ProviderServerDesc that drive this header's icon.
                argsGrdResultLstProvSrvHdrCol.Value = new MVCViewLiteralArgumentValue() {
                        Value = ("ServerURL" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))};
                // The server request now carries columnId ServerCol and a sort value beginning
                // with ServerURL.
                argColgrdResultLstProvSrvHdrCol.Add(argsGrdResultLstProvSrvHdrCol);
                // The icon follows the ProviderServer members, not the ServerURL prefix. A new
                // server sort order must be compared here under its enum name.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.ProviderServerAsc) {
                    headerColgrdResultLstProvSrvHdrCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.ProviderServerDesc) {
                        headerColgrdResultLstProvSrvHdrCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        headerColgrdResultLstProvSrvHdrCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Same pattern for the first backup provider, keyed on BackupProvider1NameAsc and
                // BackupProvider1NameDesc.
                MVCViewArgumentCollection argColgrdResultLstProvBackupProv1HdrCol = callActionTrigeLinkgrdResultLstProvBackupProv1HdrCol.Arguments;
                MVCViewArgument argsGrdResultLstProvBackupProv1HdrCol = new MVCViewArgument();
                argsGrdResultLstProvBackupProv1HdrCol.Name = "sort";
                // The prefix "BackupProviderName1" differs from the enum members
                // BackupProvider1NameAsc and BackupProvider1NameDesc, which have the digit in a
                // different place.
                argsGrdResultLstProvBackupProv1HdrCol.Value = new MVCViewLiteralArgumentValue() {
                        Value = ("BackupProviderName1" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))};
                // The first backup request now carries columnId BackupProviderName1Col and a sort
                // value beginning with BackupProviderName1.
                argColgrdResultLstProvBackupProv1HdrCol.Add(argsGrdResultLstProvBackupProv1HdrCol);
                // For example, if OrderParam is BackupProvider1NameDesc, this test fails, the next
                // one matches, and the header gets OrderByButtonDESC.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.BackupProvider1NameAsc) {
                    headerColgrdResultLstProvBackupProv1HdrCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.BackupProvider1NameDesc) {
                        headerColgrdResultLstProvBackupProv1HdrCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        headerColgrdResultLstProvBackupProv1HdrCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Same pattern for the second backup provider, keyed on BackupProvider2NameAsc and
                // BackupProvider2NameDesc.
                MVCViewArgumentCollection argColgrdResultLstProvBackupProv2HdrCol = callActionTrigeLinkgrdResultLstProvBackupProv2HdrCol.Arguments;
                MVCViewArgument argsGrdResultLstProvBackupProv2HdrCol = new MVCViewArgument();
                argsGrdResultLstProvBackupProv2HdrCol.Name = "sort";
                // The prefix "BackupProviderName2" follows the same naming as the first backup
                // column. The icon is decided by BackupProvider2NameAsc and
                // BackupProvider2NameDesc.
                argsGrdResultLstProvBackupProv2HdrCol.Value = new MVCViewLiteralArgumentValue() {
                        Value = ("BackupProviderName2" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))};
                // The second backup request now carries columnId BackupProviderName2Col and a sort
                // value beginning with BackupProviderName2.
                argColgrdResultLstProvBackupProv2HdrCol.Add(argsGrdResultLstProvBackupProv2HdrCol);
                // The second backup header reacts only to the two BackupProvider2Name members. An
                // order on the first backup column leaves this header at OrderByButton.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.BackupProvider2NameAsc) {
                    headerColgrdResultLstProvBackupProv2HdrCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.BackupProvider2NameDesc) {
                        headerColgrdResultLstProvBackupProv2HdrCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        headerColgrdResultLstProvBackupProv2HdrCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Same pattern for the state column, keyed on ProviderActivationStateAsc and
                // ProviderActivationStateDesc.
                MVCViewArgumentCollection argColgrdResultLstStateHdrCol = callActionTrigeLinkgrdResultLstStateHdrCol.Arguments;
                MVCViewArgument argsGrdResultLstStateHdrCol = new MVCViewArgument();
                argsGrdResultLstStateHdrCol.Name = "sort";
                // The prefix "ActivationState" differs from the header text "State", the columnId
                // "StateCol" and the enum members ProviderActivationStateAsc and
                // ProviderActivationStateDesc.
                argsGrdResultLstStateHdrCol.Value = new MVCViewLiteralArgumentValue() {
                        Value = ("ActivationState" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))};
                // The state request now carries columnId StateCol and a sort value beginning with
                // ActivationState.
                argColgrdResultLstStateHdrCol.Add(argsGrdResultLstStateHdrCol);
                // This is the last of the seven icon checks. Once it runs, every sortable header
                // has its CSS class, and the edit and detail headers have none because they have
                // no button.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.ProviderActivationStateAsc) {
                    headerColgrdResultLstStateHdrCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract.ProviderActivationStateDesc) {
                        headerColgrdResultLstStateHdrCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        // If OrderParam holds a value none of the fourteen checks name, all seven
                        // headers end up with the neutral OrderByButton class.
                        headerColgrdResultLstStateHdrCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Called once per result item with that item's row index. Columns are added in the
                // same order as the header columns above. The index is passed unchanged to each
                // cell initializer, so cell elements can tell the rows apart.
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode> listRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode>((int rowIdxResultList, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode item) => {
                    // The row is tied to the grid through the cached field, which was assigned
                    // near the top before this lambda could run.
                    MVCViewGridRow resultGridRow = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                    resultGridRow.Controller = this;
                    // Each row uses the grid's own visibility setting, which comes from the
                    // custom-search-mode delegate.
                    resultGridRow.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    // Each cell follows the same steps: construct it on the row, set its Id and
                    // HeaderId, set its width, add it to Columns, then add its element.
                    MVCViewGridColumn colMatchRes1 = new MVCViewGridColumn(resultGridRow);
                    // The cell Id puts "td_" after grdResultList. The HeaderId repeats the header
                    // column's Id exactly.
                    colMatchRes1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProvide" +
                        "rNameCol";
                    colMatchRes1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProvide" +
                        "rNameCol";
                    colMatchRes1.Width = new System.Web.UI.WebControls.Unit("20%");
                    resultGridRow.Columns.Add(colMatchRes1);
                    // Each cell element is built by its own initializer, which gets the cell, the
                    // item and the row index. The returned element is then added to the cell.
                    MVCViewSpan valMatchRes1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProviderNameColMatchingResultProviderNameElement(colMatchRes1, item, rowIdxResultList);
                    // The span returned by the initializer becomes this cell's only element.
                    colMatchRes1.Elements.Add(valMatchRes1);
                    MVCViewGridColumn colMatchRes2 = new MVCViewGridColumn(resultGridRow);
                    // The second cell pairs with the thTSModeCol header and is 10 percent wide.
                    colMatchRes2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTSMode" +
                        "Col";
                    colMatchRes2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTSMode" +
                        "Col";
                    colMatchRes2.Width = new System.Web.UI.WebControls.Unit("10%");
                    resultGridRow.Columns.Add(colMatchRes2);
                    // The time stamp mode span comes from its own initializer, which also receives
                    // the cell, the item and the row index.
                    MVCViewSpan valMatchRes2 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTSModeColMatchingResultTimeStampModeElement(colMatchRes2, item, rowIdxResultList);
                    colMatchRes2.Elements.Add(valMatchRes2);
                    MVCViewGridColumn colMatchRes3 = new MVCViewGridColumn(resultGridRow);
                    colMatchRes3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProvide" +
                        "rCountryCodeCol";
                    colMatchRes3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProvide" +
                        "rCountryCodeCol";
                    colMatchRes3.Width = new System.Web.UI.WebControls.Unit("10%");
                    resultGridRow.Columns.Add(colMatchRes3);
                    // The country cell shows the provider's country code as stored.
                    MVCViewSpan valMatchRes3 = new MVCViewSpan();
                    valMatchRes3.Controller = this;
                    // The row index is appended to the Id, so for row 3 the Id ends in
                    // "_spnMatchingResultProviderCountryCode_3". Each row's span therefore has its
                    // own Id.
                    valMatchRes3.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderCountryCodeCol_spnMatchingResultProviderCountryCode_{0}", rowIdxResultList);
                    // The span is bound to the item's country-code node through a lambda that runs
                    // whenever the grid reads it.
                    valMatchRes3.ValueNode = () => item.Value.ProviderCountryCode;
                    // The parent is set here because this span is built inline. The other cells'
                    // initializers receive the column as an argument instead.
                    valMatchRes3.ParentElement = colMatchRes3;
                    // Text is null when the item has no value or its country code has none.
                    // Otherwise Text is the country-code node itself, cast to a string wrapper.
                    valMatchRes3.Text = (IValueWrapper<string>)(item.HasValue && item.Value.ProviderCountryCode.HasValue ? item.Value.ProviderCountryCode : null);
                    colMatchRes3.Elements.Add(valMatchRes3);
                    MVCViewGridColumn colMatchRes4 = new MVCViewGridColumn(resultGridRow);
                    colMatchRes4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thServer" +
                        "Col";
                    colMatchRes4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thServer" +
                        "Col";
                    colMatchRes4.Width = new System.Web.UI.WebControls.Unit("30%");
                    resultGridRow.Columns.Add(colMatchRes4);
                    // The server cell uses its own initializer and is 30 percent wide, matching
                    // the server header.
                    MVCViewSpan valMatchRes4 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListServerColMatchingResultServerURLElement(colMatchRes4, item, rowIdxResultList);
                    colMatchRes4.Elements.Add(valMatchRes4);
                    MVCViewGridColumn colMatchRes5 = new MVCViewGridColumn(resultGridRow);
                    colMatchRes5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBacku" +
                        "pProviderName1Col";
                    colMatchRes5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBacku" +
                        "pProviderName1Col";
                    colMatchRes5.Width = new System.Web.UI.WebControls.Unit("20%");
                    resultGridRow.Columns.Add(colMatchRes5);
                    // The first backup cell's span comes from its initializer and sits under the
                    // thBackupProviderName1Col header.
                    MVCViewSpan valMatchRes5 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBackupProviderName1ColMatchingResultBackupProviderName1Element(colMatchRes5, item, rowIdxResultList);
                    colMatchRes5.Elements.Add(valMatchRes5);
                    MVCViewGridColumn colMatchRes6 = new MVCViewGridColumn(resultGridRow);
                    colMatchRes6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBacku" +
                        "pProviderName2Col";
                    colMatchRes6.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBacku" +
                        "pProviderName2Col";
                    colMatchRes6.Width = new System.Web.UI.WebControls.Unit("20%");
                    resultGridRow.Columns.Add(colMatchRes6);
                    // The second backup cell is built the same way as the first, under the
                    // thBackupProviderName2Col header.
                    MVCViewSpan valMatchRes6 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBackupProviderName2ColMatchingResultBackupProviderName2Element(colMatchRes6, item, rowIdxResultList);
                    colMatchRes6.Elements.Add(valMatchRes6);
                    MVCViewGridColumn colMatchRes7 = new MVCViewGridColumn(resultGridRow);
                    colMatchRes7.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thState" +
                        "Col";
                    colMatchRes7.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thState" +
                        "Col";
                    colMatchRes7.Width = new System.Web.UI.WebControls.Unit("10%");
                    resultGridRow.Columns.Add(colMatchRes7);
                    // The state cell's span comes from its initializer and is the last span in the
                    // row. The two cells after it hold links.
                    MVCViewSpan valMatchRes7 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(colMatchRes7, item, rowIdxResultList);
                    colMatchRes7.Elements.Add(valMatchRes7);
                    MVCViewGridColumn colMatchRes8 = new MVCViewGridColumn(resultGridRow);
                    colMatchRes8.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditC" +
                        "ol";
                    colMatchRes8.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditC" +
                        "ol";
                    colMatchRes8.Width = new System.Web.UI.WebControls.Unit("1%");
                    resultGridRow.Columns.Add(colMatchRes8);
                    // The edit and detail cells hold links instead of spans. Both are 1 percent
                    // wide, matching their headers.
                    MVCViewLink valMatchRes8 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(colMatchRes8, item, rowIdxResultList);
                    colMatchRes8.Elements.Add(valMatchRes8);
                    MVCViewGridColumn colMatchRes9 = new MVCViewGridColumn(resultGridRow);
                    colMatchRes9.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetai" +
                        "lCol";
                    colMatchRes9.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetai" +
                        "lCol";
                    colMatchRes9.Width = new System.Web.UI.WebControls.Unit("1%");
                    resultGridRow.Columns.Add(colMatchRes9);
                    // The detail link comes from its own initializer, which receives the same
                    // cell, item and row index as the edit link.
                    MVCViewLink valMatchRes9 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(colMatchRes9, item, rowIdxResultList);
                    colMatchRes9.Elements.Add(valMatchRes9);
                    // The returned row, with its nine cells in header order, is what the rows
                    // creator places in the grid for this item.
                    return resultGridRow;
                });
                // Rows come from base.Model.MatchingResult through listRowCreator. There is one
                // grid row for each item of the result set.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModel>(base.Model.MatchingResult, listRowCreator);
                // NodeId is set only for a non-null, enabled result node. Its name equals the
                // grid's Id, so the model node and the grid share one identifier.
                if ((!object.ReferenceEquals(this.Model.MatchingResult, null) 
                            && this.Model.MatchingResult.IsEnabled)) {
                    // The identifier is created only on the grid's first build, like everything
                    // else in this block.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.MatchingResult);
                    nodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier is attached to the model node itself, so it stays on
                    // MatchingResult beyond this method.
                    base.Model.MatchingResult.NodeId = nodeId;
                }
            }
        }
    }
}
