/*
 * Builds, on first call only, the result grid of the receipt search screen: two paginators, seven
 * header columns, AJAX sort buttons on four of them, and a factory that turns each search result
 * into a row of seven cells. Everything is read from the controller's Model. MatchingResult is the
 * result set the grid binds to, and SearchCriteria holds the current query, cast to the receipt
 * indexed-search parameter type wherever a receipt-specific field is needed. Paging and sort
 * clicks are routed to actions of the ReceiptManagement controller in AREA_NAME and carry the
 * query state as arguments. The grid's parent is read from the enclosing cell's field, so that
 * cell should be initialized before this method runs or the grid gets a null parent.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Types;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    ///   The base class for the <see cref="ReceiptManagementController"/>.
    /// </summary>
    public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel> {
        #region Control Initialization Methods

        /// <summary>
        /// Initializes the result list grid element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
            // The null check makes repeated calls harmless. The first call builds and stores the
            // grid, and any later call on the same controller instance returns without touching
            // it. State fixed below, such as the sort buttons' CSS classes and the paginators'
            // counts, therefore reflects the Model as it was at that first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null) {
                // A single wrapper instance is shared by HelpText and Title, so both show the same
                // empty text.
                var emptyString = new StringValueWrapper("");
                // The constructor takes the area-qualified resource key, while Id is the bare
                // element id. The header Ids below start with this Id, and so do the HeaderId
                // values the row cells point back to. ValueNode and IsVisible are lambdas, so they
                // read Model each time they are invoked rather than now. The grid is shown only
                // while CustomSearchMode is false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid(@"BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () => Model.MatchingResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = emptyString,
                    Title = emptyString,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                // Paging is set up only when the result set already holds a value. Before that,
                // for example when no search has produced results, the grid gets no paginators and
                // no change-paging-style button, although the row creator further down is still
                // attached.
                if (Model.MatchingResult.Value != null) {
                    // The numbered paginator is sized from ChildNodesCount and HasMoreChildNodes
                    // read at this moment, so its page count is the one seen at the first build.
                    var paginatorResultList1 = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own trigger object. Page clicks are routed to the
                    // ResultListGoToPage action, with GetAllMvcViewArguments called once per
                    // paginator to fill the arguments.
                    paginatorResultList1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorResultList1.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorResultList1.PostBackTrigger.ActionName = @"ResultListGoToPage";
                    paginatorResultList1.PostBackTrigger.ControllerName = @"ReceiptManagement";
                    paginatorResultList1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorResultList1);
                    // The second paginator uses the same counts and targets the same action as the
                    // numbered one. Both styles therefore page through the same result set and
                    // differ only in presentation.
                    var gradualBindPaginatorResultList = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    gradualBindPaginatorResultList.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindPaginatorResultList.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindPaginatorResultList.PostBackTrigger.ActionName = @"ResultListGoToPage";
                    gradualBindPaginatorResultList.PostBackTrigger.ControllerName = @"ReceiptManagement";
                    gradualBindPaginatorResultList.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualBindPaginatorResultList);
                    // The gradual-bind paginator is made active. The numbered one stays registered
                    // in Paginators as the other available style.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualBindPaginatorResultList;
                    // This call comes before the next line so that the link field read there has
                    // been initialized. Reversing the two lines would attach whatever the field
                    // held beforehand, which is null on a first build.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // This is the Reference header, and it is sortable. The resource key uses the td
                // form of the name while Id uses the th form. The matching row cell refers to this
                // th Id through HeaderId, so renaming one means renaming the other.
                var header1 = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReceiptReferenceCol") {
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReceiptReferenceCol",
                    Text = new StringValueWrapper(@"Reference"),
                    DisplayOrderBy = true,
                };
                // The sort button's only text is a non-breaking space. Its appearance comes from
                // the CSS class chosen further down according to the current order.
                header1.OrderByButton = new MVCViewButton();
                header1.OrderByButton.Controller = this;
                header1.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Clicking the sort button calls ResultListOrderBy over AJAX. The trigger's
                // argument list is built just below, and the "sort" argument is appended only
                // later, once all four sortable headers exist.
                var trigger1 = new MVCViewElementCallActionTrigger();
                trigger1.AreaName = AREA_NAME;
                trigger1.ControllerName = "ReceiptManagement";
                trigger1.ActionName = "ResultListOrderBy";
                trigger1.UseAjax = true;
                {
                    // The inner blocks only scope the sortTrigger alias, which lets each sortable
                    // header reuse the same name.
                    var sortTrigger = trigger1;
                    {
                        // The columnId literal tells the action which header was clicked. The
                        // other 17 arguments repeat PageNumber, the paging style, the
                        // advanced-parameters flag, SearchExecuted and every search field, so the
                        // action can rerun the same query. The list is identical for all four
                        // sortable headers except for columnId, so a new search field has to be
                        // added to all four. The cast throws InvalidCastException if
                        // SearchCriteria holds a different type. AllWords2Search is read without
                        // the cast.
                        sortTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument { Name = @"columnId", Value = new MVCViewLiteralArgumentValue { Value = @"ReceiptReferenceCol" }},
                            new MVCViewArgument { Name = @"AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search }},
                            new MVCViewArgument { Name = @"PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber }},
                            new MVCViewArgument { Name = @"StartIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx }},
                            new MVCViewArgument { Name = @"EndIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx }},
                            new MVCViewArgument { Name = @"CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle }},
                            new MVCViewArgument { Name = @"DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams }},
                            new MVCViewArgument { Name = @"OrderParam", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam }},
                            new MVCViewArgument { Name = @"SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }},
                            new MVCViewArgument { Name = @"UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier }},
                            new MVCViewArgument { Name = @"DocumentType", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentType }},
                            new MVCViewArgument { Name = @"DocumentReference", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentReference }},
                            new MVCViewArgument { Name = @"DocumentDescription", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentDescription }},
                            new MVCViewArgument { Name = @"EventType", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EventType }},
                            new MVCViewArgument { Name = @"DateFrom", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DateFrom }},
                            new MVCViewArgument { Name = @"DateTo", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DateTo }},
                            new MVCViewArgument { Name = @"PPI", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).PPI }},
                            new MVCViewArgument { Name = @"ReceiptSide", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReceiptSide }},
                        });
                    }
                    // OnClick keeps a reference to trigger1 itself. The "sort" argument added to
                    // trigger1 further down therefore still reaches this button.
                    header1.OrderByButton.OnClick.Add(trigger1);
                }
                // The six data columns take 15% each and the detail column 1%, 91% in total. The
                // row cells repeat the same widths, so a change here should be mirrored there.
                header1.Width = new System.Web.UI.WebControls.Unit("15%");
                // Headers are added in display order. The row factory adds exactly one cell per
                // header in the same order, and each cell names its header through HeaderId.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header1);
                // The Document Type header is not sortable, so it gets no button, no trigger and
                // no CSS choice, and its width is set directly in the initializer.
                var header2 = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentTypeCol") {
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentTypeCol",
                    Text = new StringValueWrapper(@"Document Type"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("15%"),
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header2);
                // This is the Document Reference header, and it is sortable. Its columnId is
                // ReceiptDocumentReferenceCol, while its sort prefix and CSS comparison use the
                // DocumentRefence members further down.
                var header3 = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReceiptDocumentReferenceCol") {
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReceiptDocumentReferenceCol",
                    Text = new StringValueWrapper(@"Document Reference"),
                    DisplayOrderBy = true,
                };
                // The button is built the same way as the Reference one: blank text, with its
                // class chosen later from the current order.
                header3.OrderByButton = new MVCViewButton();
                header3.OrderByButton.Controller = this;
                header3.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // This trigger targets the same ResultListOrderBy action over AJAX. Only the
                // columnId argument and the later "sort" prefix tell it apart from the other
                // sortable headers.
                var trigger2 = new MVCViewElementCallActionTrigger();
                trigger2.AreaName = AREA_NAME;
                trigger2.ControllerName = "ReceiptManagement";
                trigger2.ActionName = "ResultListOrderBy";
                trigger2.UseAjax = true;
                {
                    var sortTrigger = trigger2;
                    {
                        // The columnId here is ReceiptDocumentReferenceCol. The remaining
                        // arguments copy the same search state as the Reference header's list.
                        sortTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument { Name = @"columnId", Value = new MVCViewLiteralArgumentValue { Value = @"ReceiptDocumentReferenceCol" }},
                            new MVCViewArgument { Name = @"AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search }},
                            new MVCViewArgument { Name = @"PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber }},
                            new MVCViewArgument { Name = @"StartIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx }},
                            new MVCViewArgument { Name = @"EndIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx }},
                            new MVCViewArgument { Name = @"CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle }},
                            new MVCViewArgument { Name = @"DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams }},
                            new MVCViewArgument { Name = @"OrderParam", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam }},
                            new MVCViewArgument { Name = @"SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }},
                            new MVCViewArgument { Name = @"UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier }},
                            new MVCViewArgument { Name = @"DocumentType", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentType }},
                            new MVCViewArgument { Name = @"DocumentReference", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentReference }},
                            new MVCViewArgument { Name = @"DocumentDescription", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentDescription }},
                            new MVCViewArgument { Name = @"EventType", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EventType }},
                            new MVCViewArgument { Name = @"DateFrom", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DateFrom }},
                            new MVCViewArgument { Name = @"DateTo", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DateTo }},
                            new MVCViewArgument { Name = @"PPI", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).PPI }},
                            new MVCViewArgument { Name = @"ReceiptSide", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReceiptSide }},
                        });
                    }
                    // The trigger is attached before its "sort" argument exists. The later Add on
                    // trigger2 still applies because the list holds the same object.
                    header3.OrderByButton.OnClick.Add(trigger2);
                }
                header3.Width = new System.Web.UI.WebControls.Unit("15%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header3);
                // This is the Doc. Description header, and it is sortable. Here the columnId,
                // DocumentDescriptionCol, and the sort prefix, DocumentDescription, share the
                // field's name.
                var header4 = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentDescriptionCol") {
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentDescriptionCol",
                    Text = new StringValueWrapper(@"Doc. Description"),
                    DisplayOrderBy = true,
                };
                header4.OrderByButton = new MVCViewButton();
                header4.OrderByButton.Controller = this;
                header4.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // This trigger has the same AJAX target as the other sort triggers, and only its
                // column arguments differ.
                var trigger3 = new MVCViewElementCallActionTrigger();
                trigger3.AreaName = AREA_NAME;
                trigger3.ControllerName = "ReceiptManagement";
                trigger3.ActionName = "ResultListOrderBy";
                trigger3.UseAjax = true;
                {
                    var sortTrigger = trigger3;
                    {
                        // Apart from columnId, this argument list mirrors the other sortable
                        // headers. Any query field added there must be added here too.
                        sortTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument { Name = @"columnId", Value = new MVCViewLiteralArgumentValue { Value = @"DocumentDescriptionCol" }},
                            new MVCViewArgument { Name = @"AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search }},
                            new MVCViewArgument { Name = @"PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber }},
                            new MVCViewArgument { Name = @"StartIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx }},
                            new MVCViewArgument { Name = @"EndIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx }},
                            new MVCViewArgument { Name = @"CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle }},
                            new MVCViewArgument { Name = @"DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams }},
                            new MVCViewArgument { Name = @"OrderParam", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam }},
                            new MVCViewArgument { Name = @"SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }},
                            new MVCViewArgument { Name = @"UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier }},
                            new MVCViewArgument { Name = @"DocumentType", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentType }},
                            new MVCViewArgument { Name = @"DocumentReference", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentReference }},
                            new MVCViewArgument { Name = @"DocumentDescription", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentDescription }},
                            new MVCViewArgument { Name = @"EventType", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EventType }},
                            new MVCViewArgument { Name = @"DateFrom", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DateFrom }},
                            new MVCViewArgument { Name = @"DateTo", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DateTo }},
                            new MVCViewArgument { Name = @"PPI", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).PPI }},
                            new MVCViewArgument { Name = @"ReceiptSide", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReceiptSide }},
                        });
                    }
                    header4.OrderByButton.OnClick.Add(trigger3);
                }
                header4.Width = new System.Web.UI.WebControls.Unit("15%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header4);
                // The Event Type header is not sortable, like Document Type, so no trigger or CSS
                // logic refers to it.
                var header5 = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventTypeCol") {
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEventTypeCol",
                    Text = new StringValueWrapper(@"Event Type"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("15%"),
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header5);
                // This is the Date header, and it is sortable. Its column is
                // ReceiptCreatedDateCol, while the order members it is compared against below are
                // the CreatedDate ones.
                var header6 = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReceiptCreatedDateCol") {
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReceiptCreatedDateCol",
                    Text = new StringValueWrapper(@"Date"),
                    DisplayOrderBy = true,
                };
                header6.OrderByButton = new MVCViewButton();
                header6.OrderByButton.Controller = this;
                header6.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // This is the fourth and last sort trigger, and the last to get its "sort"
                // argument in the section below.
                var trigger4 = new MVCViewElementCallActionTrigger();
                trigger4.AreaName = AREA_NAME;
                trigger4.ControllerName = "ReceiptManagement";
                trigger4.ActionName = "ResultListOrderBy";
                trigger4.UseAjax = true;
                {
                    var sortTrigger = trigger4;
                    {
                        // The columnId here is ReceiptCreatedDateCol. The rest repeats the shared
                        // search state.
                        sortTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument { Name = @"columnId", Value = new MVCViewLiteralArgumentValue { Value = @"ReceiptCreatedDateCol" }},
                            new MVCViewArgument { Name = @"AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search }},
                            new MVCViewArgument { Name = @"PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber }},
                            new MVCViewArgument { Name = @"StartIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx }},
                            new MVCViewArgument { Name = @"EndIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx }},
                            new MVCViewArgument { Name = @"CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle }},
                            new MVCViewArgument { Name = @"DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams }},
                            new MVCViewArgument { Name = @"OrderParam", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam }},
                            new MVCViewArgument { Name = @"SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }},
                            new MVCViewArgument { Name = @"UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier }},
                            new MVCViewArgument { Name = @"DocumentType", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentType }},
                            new MVCViewArgument { Name = @"DocumentReference", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentReference }},
                            new MVCViewArgument { Name = @"DocumentDescription", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentDescription }},
                            new MVCViewArgument { Name = @"EventType", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EventType }},
                            new MVCViewArgument { Name = @"DateFrom", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DateFrom }},
                            new MVCViewArgument { Name = @"DateTo", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DateTo }},
                            new MVCViewArgument { Name = @"PPI", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).PPI }},
                            new MVCViewArgument { Name = @"ReceiptSide", Value = new MVCViewLiteralArgumentValue { Value = ((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReceiptSide }},
                        });
                    }
                    header6.OrderByButton.OnClick.Add(trigger4);
                }
                header6.Width = new System.Web.UI.WebControls.Unit("15%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header6);
                // The detail column passes a null resource key and has empty text, no sort button
                // and a 1% width. Its row cell holds only a link.
                var header7 = new MVCViewGridHeaderColumn(null) {
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                    Text = new StringValueWrapper(@""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("1%"),
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header7);
                // The "sort" argument is the order-member prefix for this column followed by
                // whatever SwapSortOrder returns for the current OrderParam value. The Reference
                // column sorts by the UniqueIdentifier members, not by a member named after the
                // column.
                trigger1.Arguments.Add(new MVCViewArgument {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue() { Value = @"UniqueIdentifier" + SwapSortOrder<ReceiptIndexedSearchOrderParamDataContract>(((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value) },
                });
                // Only the button of the column the current order refers to gets a direction
                // class. For example, with OrderParam at UniqueIdentifierDESC this button gets
                // OrderByButtonDESC. With CreatedDateASC it falls to the plain OrderByButton,
                // while the Date header gets OrderByButtonASC.
                if (((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == ReceiptIndexedSearchOrderParamDataContract.UniqueIdentifierASC) {
                    header1.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == ReceiptIndexedSearchOrderParamDataContract.UniqueIdentifierDESC) {
                    header1.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    header1.OrderByButton.CssClass = "OrderByButton";
                }
                // This uses the same pattern as the Reference column, with the prefix
                // "DocumentRefence". The class check just below compares against the members
                // spelled "DocumentRefence", so the prefix and the compared members are the
                // same text.
                trigger2.Arguments.Add(new MVCViewArgument {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue() { Value = @"DocumentRefence" + SwapSortOrder<ReceiptIndexedSearchOrderParamDataContract>(((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value) },
                });
                // The Document Reference button shows a direction only when the current order
                // equals one of the two members compared here. Any other order leaves it plain.
                if (((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == ReceiptIndexedSearchOrderParamDataContract.DocumentRefenceASC) {
                    header3.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == ReceiptIndexedSearchOrderParamDataContract.DocumentRefenceDESC) {
                    header3.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    header3.OrderByButton.CssClass = "OrderByButton";
                }
                // The Doc. Description sort argument uses the DocumentDescription prefix, which
                // matches the members compared just below.
                trigger3.Arguments.Add(new MVCViewArgument {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue() { Value = @"DocumentDescription" + SwapSortOrder<ReceiptIndexedSearchOrderParamDataContract>(((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value) },
                });
                // For example, with DocumentDescriptionASC this header gets OrderByButtonASC, and
                // with any other order it gets the plain class.
                if (((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == ReceiptIndexedSearchOrderParamDataContract.DocumentDescriptionASC) {
                    header4.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == ReceiptIndexedSearchOrderParamDataContract.DocumentDescriptionDESC) {
                    header4.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    header4.OrderByButton.CssClass = "OrderByButton";
                }
                // The Date column's sort prefix is CreatedDate, so the sort text starts with the
                // same member stem compared below rather than with the column id.
                trigger4.Arguments.Add(new MVCViewArgument {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue() { Value = @"CreatedDate" + SwapSortOrder<ReceiptIndexedSearchOrderParamDataContract>(((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value) },
                });
                // For example, with CreatedDateDESC this header gets OrderByButtonDESC while the
                // Reference, Document Reference and Doc. Description buttons fall to
                // OrderByButton.
                if (((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == ReceiptIndexedSearchOrderParamDataContract.CreatedDateASC) {
                    header6.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (((ReceiptIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == ReceiptIndexedSearchOrderParamDataContract.CreatedDateDESC) {
                    header6.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    header6.OrderByButton.CssClass = "OrderByButton";
                }
                // The factory is called with a row index and one result item and returns a
                // finished row. Cell contents come from per-column initializers that receive the
                // cell, the item and the index, so each row's elements are bound to its own item.
                var resultListSecond1 = new MVCViewGridRowCreator<ReceiptIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) => {
                    // Each row is given the grid's own IsVisible wrapper, so rows hide and show
                    // together with the grid.
                    var gridRow1 = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) { Controller = this, IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible };
                    // Cell Ids use a "grdResultListtd_th..." form, while HeaderId must equal the
                    // matching header's Id exactly for the cell to line up with its header.
                    var column1 = new MVCViewGridColumn(gridRow1) {
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReceiptReferenceCol",
                        HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReceiptReferenceCol",
                        Width = new System.Web.UI.WebControls.Unit("15%"),
                    };
                    gridRow1.Columns.Add(column1);
                            // The Reference cell shows the item's UniqueIdentifier, the same field
                            // its header's sort prefix names.
                            var span1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReceiptReferenceColMatchingResultUniqueIdentifierElement(column1,item,rowIdxResultList);            column1.Elements.Add(span1);
                    var column2 = new MVCViewGridColumn(gridRow1) {
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDocumentTypeCol",
                        HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentTypeCol",
                        Width = new System.Web.UI.WebControls.Unit("15%"),
                    };
                    gridRow1.Columns.Add(column2);
                            // The Document Type cell is filled from the item's DocumentType by its
                            // own initializer.
                            var span2 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentTypeColMatchingResultDocumentTypeElement(column2,item,rowIdxResultList);            column2.Elements.Add(span2);
                    var column3 = new MVCViewGridColumn(gridRow1) {
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReceiptDocumentReferenceCol",
                        HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReceiptDocumentReferenceCol",
                        Width = new System.Web.UI.WebControls.Unit("15%"),
                    };
                    gridRow1.Columns.Add(column3);
                            // The Document Reference cell shows the item's DocumentReference.
                            var span3 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReceiptDocumentReferenceColMatchingResultDocumentReferenceElement(column3,item,rowIdxResultList);            column3.Elements.Add(span3);
                    var column4 = new MVCViewGridColumn(gridRow1) {
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDocumentDescriptionCol",
                        HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentDescriptionCol",
                        Width = new System.Web.UI.WebControls.Unit("15%"),
                    };
                    gridRow1.Columns.Add(column4);
                            // The Doc. Description cell shows the item's DocumentDescription.
                            var span4 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentDescriptionColMatchingResultDocumentDescriptionElement(column4,item,rowIdxResultList);            column4.Elements.Add(span4);
                    var column5 = new MVCViewGridColumn(gridRow1) {
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEventTypeCol",
                        HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEventTypeCol",
                        Width = new System.Web.UI.WebControls.Unit("15%"),
                    };
                    gridRow1.Columns.Add(column5);
                            // The Event Type cell shows the item's EventType.
                            var span5 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEventTypeColMatchingResultEventTypeElement(column5,item,rowIdxResultList);            column5.Elements.Add(span5);
                    var column6 = new MVCViewGridColumn(gridRow1) {
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReceiptCreatedDateCol",
                        HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReceiptCreatedDateCol",
                        Width = new System.Web.UI.WebControls.Unit("15%"),
                    };
                    gridRow1.Columns.Add(column6);
                            // The Date cell is filled by a date-time box initializer bound to the
                            // item's CreatedDate, unlike the other data cells, whose elements are
                            // named span.
                            var dateTimeBox1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReceiptCreatedDateColMatchingResultCreatedDateElement(column6,item,rowIdxResultList);            column6.Elements.Add(dateTimeBox1);
                    var column7 = new MVCViewGridColumn(gridRow1) {
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
                        HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                        Width = new System.Web.UI.WebControls.Unit("1%"),
                    };
                    gridRow1.Columns.Add(column7);
                            // The detail cell's link is built per row from the item and its index.
                            var link1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(column7,item,rowIdxResultList);            column7.Elements.Add(link1);
                    // A row always has seven cells, one per header added above and in the same
                    // order.
                    return gridRow1;
                });
                // The rows creator pairs the MatchingResult node with the factory above. It is
                // attached even when the result set has no value, unlike the paginators.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ReceiptIndexedSearchQueryResultSetModelValueNode, ReceiptIndexedSearchQueryResultSetModel>(Model.MatchingResult, resultListSecond1);
                // ReferenceEquals tests for null without calling any overloaded equality on the
                // node type. The node gets an identifier only when it exists and is enabled.
                if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled) {
                    // The identifier's Name is set to the grid's bare Id, which links the result
                    // node to this grid element.
                    var resultListNodeId = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    resultListNodeId.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    Model.MatchingResult.NodeId = resultListNodeId;
                }
            }
        }

        #endregion
    }
}
