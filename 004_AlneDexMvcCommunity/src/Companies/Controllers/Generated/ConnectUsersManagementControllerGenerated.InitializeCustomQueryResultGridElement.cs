/*
 * Builds, once per controller instance, the view elements for one part of a page: a dynamic grid
 * of custom query results with two paginators and a link that switches paging style, then a form
 * separator row and the bottom row of the main table. Each Initialize method returns at once if
 * its backing field is already set; otherwise it creates the element with its Id, Controller and
 * ParentElement, and calls a child's initializer before adding that child to its own collection.
 * ParentElement is read from the parent's field at creation time, so a parent should be
 * initialized before its children. Delegates such as ValueNode, IsVisible and the form-element
 * arguments are run each time they are read, while StringValueWrapper arguments take the model's
 * values as strings at initialization.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community.Companies.Models;
    
    
    public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel> {

        /// <summary>
        /// Creates the grid for the custom query result, wires its paging controls when there is a
        /// result, and tags the model node with an identifier named after the grid.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement() {
            // The null check makes repeated calls do nothing, so model changes after the first
            // call do not reach the values taken here, such as the string arguments.
            if ((_grdCustomQueryResultGrid == null)) {
                // One empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper DEFAULT_HELP_TEXT = new StringValueWrapper("");
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Companies.ConnectUsersManagement." +
                        "grdCustomQueryResultGrid") {
                            Controller = this,
                            Id = "grdCustomQueryResultGrid",
                            ValueNode = (() => 
                            {
                                // Returns the node itself, not its Value, and only when the grid
                                // reads it.
                                return Model.CustomQueryResult;
                            }),
                            IsVisible = (new DelegateValueWrapper<System.Nullable<bool>>(() => 
                            {
                                // Runs on every read, so the grid is visible only while the model
                                // is in custom search mode; the cast fits the result to the
                                // wrapper's nullable type.
                                return ((System.Nullable<bool>)(Model.CustomSearchMode.Value.Value));
                            })),
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                            HelpText = (IValueWrapper<String>)(DEFAULT_HELP_TEXT),
                            Title = (IValueWrapper<String>)(DEFAULT_HELP_TEXT),
                            ColumnDefinitions = (new CustomList<QueryResultColumnModel>((Model.CustomQueryColumns.Value ?? Enumerable.Empty<QueryResultColumnModelValueNode>()).Select(
                                        (QueryResultColumnModelValueNode vn) => 
                                        {
                                            // If CustomQueryColumns.Value is null, the fallback to
                                            // Enumerable.Empty gives the grid zero columns instead
                                            // of throwing; otherwise each node is unwrapped to its
                                            // column model.
                                            return vn.Value;
                                        }))),
                            RowData = new CustomList<QueryResultRowModel>((Model.CustomQueryResult.Value ?? Enumerable.Empty<QueryResultRowModelValueNode>()).Select((QueryResultRowModelValueNode vn) => 
                            {
                                // Rows follow the same rule: a null result value yields an empty
                                // row list, and each row node is unwrapped to its row model.
                                return vn.Value;
                            }))};
                // Paginators and the paging-style button are attached only when the result value
                // exists; with a null value the grid gets none of them.
                if ((Model.CustomQueryResult.Value != null)) {
                    // The numbered paginator gets the child node count and the has-more flag. Both
                    // paginators post back to the same CustomQueryResultGridGoToPage action on
                    // this controller.
                    MVCViewNumberedPaginatorGrid paginatorSelected = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    paginatorSelected.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorSelected.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorSelected.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    paginatorSelected.PostBackTrigger.ControllerName = "ConnectUsersManagement";
                    // GetAllMvcViewArguments is called again for the second paginator, so each
                    // trigger gets the result of its own call.
                    paginatorSelected.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(paginatorSelected);
                    MVCViewGradualBindPaginatorGrid paginatorGetMore = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    paginatorGetMore.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGetMore.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGetMore.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    paginatorGetMore.PostBackTrigger.ControllerName = "ConnectUsersManagement";
                    paginatorGetMore.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(paginatorGetMore);
                    // Both paginators stay in the list, but the gradual "get more" one is set
                    // active, so it is the style in use until the change-style link switches it.
                    _grdCustomQueryResultGrid.ActivePaginator = paginatorGetMore;
                    // The link is built here, after _grdCustomQueryResultGrid is assigned, so the
                    // link's ParentElement picks up the grid rather than null.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // This check is on the node itself, not its Value, and it holds apart from the
                // paging branch: an enabled node with a null Value still gets an identifier.
                if ((!object.ReferenceEquals(Model.CustomQueryResult, null) 
                            && Model.CustomQueryResult.IsEnabled)) {
                    // The identifier wraps the result node and takes the grid's Id as its Name,
                    // tying the node to this grid.
                    MVCViewElementNodeIdentifier identifierCustomQueryResult = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    identifierCustomQueryResult.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = identifierCustomQueryResult;
                }
            }
        }

        /// <summary>
        /// Creates the link that asks the ChangePagingStyle action to switch the grid's paging
        /// style, sending the current search and paging state with the request.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement() {
            if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)) {
                // The same wrapper serves as help text, title and visible text, and the link is
                // always visible and opens in the same window.
                StringValueWrapper DEFAULT_HELP_TEXT = new StringValueWrapper("Change paging style");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.ConnectUsersManagement." +
                        "grdCustomQueryResultGrid_lnkLinkChangePagingStyle") {
                            Controller = this,
                            Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                            IsVisible = (new DelegateValueWrapper<System.Nullable<bool>>(() => 
                                {
                                    return true;
                                })),
                            ParentElement = _grdCustomQueryResultGrid,
                            HelpText = (IValueWrapper<String>)(DEFAULT_HELP_TEXT),
                            Title = (IValueWrapper<String>)(DEFAULT_HELP_TEXT),
                            Text = (IValueWrapper<String>)(DEFAULT_HELP_TEXT),
                            OpenInNewWindow = (new DelegateValueWrapper<System.Boolean>(() => 
                            {
                                return false;
                            }))};
                // Applies only when Text is a format wrapper: each inner value becomes an entry
                // with an empty name and, as hookId, its value or String.Empty when it has none,
                // and the list is serialized into a data attribute.
                if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<Object>();
                    var formatExpression = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> innerExpression in formatExpression.Values) {
                        sentenceValues.Add(new { name = "", hookId = innerExpression.HasValue? innerExpression.Value : String.Empty });
                    }
                    //Set them so js functions could access them.
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click sends an Ajax POST with the form blocked during the request.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {
                                                 AreaName = AREA_NAME,
                                                 ControllerName = "ConnectUsersManagement",
                                                 ActionName = "ChangePagingStyle",
                                                 UseAjax = true,
                                                 BlockForm = true,
                                                 Method = HttpVerbs.Post,
                                                 Arguments = new MVCViewArgumentCollection(new MVCViewArgument          [] {
                                                        new MVCViewArgument() {
                                                            // Perspective, init action, page number, start and
                                                            // end index, paging style, order parameter and the
                                                            // search-executed flag are turned into strings now,
                                                            // so they carry the model's values from the time the
                                                            // link was built.
                                                            Name = "perspective",
                                                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                                                        new MVCViewArgument() {
                                                            Name = "initAction",
                                                            Value = new StringValueWrapper(Model.InitAction.ToString())},
                                                        new MVCViewArgument() {
                                                            Name = "allWords2Search",
                                                            Value = new MVCViewFormElementArgumentValue() {
                                                                Element = (() => 
                                                                {
                                                                    // The lambda fetches the advanced search text box
                                                                    // when the argument is evaluated, so that field can
                                                                    // be set after this link is created; the
                                                                    // displayAdvancedParams argument is a jQuery literal
                                                                    // that checks on the client whether the advanced
                                                                    // parameter row is visible.
                                                                    return this._txtAllWords2SearchAdvanced;
                                                                })}},
                                                        new MVCViewArgument() {
                                                            Name = "pageNumber",
                                                            Value = new StringValueWrapper(Model.PageNumber.ToString())},
                                                        new MVCViewArgument() {
                                                            Name = "startIndex",
                                                            Value = new StringValueWrapper(Model.StartIndex.ToString())},
                                                        new MVCViewArgument() {
                                                            Name = "endIndex",
                                                            Value = new StringValueWrapper(Model.EndIndex.ToString())},
                                                        new MVCViewArgument() {
                                                            Name = "currentPagingStyle",
                                                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                                                        new MVCViewArgument() {
                                                            Name = "displayAdvancedParams",
                                                            Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                                                AvoidCommas = true},
                                                            AvoidEncode = true},
                                                        new MVCViewArgument() {
                                                            Name = "orderParam",
                                                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                                                        new MVCViewArgument() {
                                                            Name = "searchExecuted",
                                                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                                                        new MVCViewArgument() {
                                                            Name = "name",
                                                            Value = new MVCViewFormElementArgumentValue() {
                                                                Element = (() => 
                                                                {
                                                                    // The name argument also comes from a form element
                                                                    // resolved when evaluated. After the trigger is
                                                                    // added, GetServiceActionConfiguration receives the
                                                                    // ChangePagingStyle action key together with this
                                                                    // link.
                                                                    return this._txtName;
                                                                })}}})});
                //Check for dependent events.
                this.GetServiceActionConfiguration(new List<String> {
                            "ConnectUsersManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds the second form separator row inside the form table, holding a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // The cell collection must exist before Add is called on it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The cell is created first so its field is set when it is added, and its
                // ParentElement picks up this row, which is already assigned.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)) {
                // A single cell with the FormSeparator CSS class and no child elements; its parent
                // is the separator row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                            CssClass = "FormSeparator",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};
            }
        }

        /// <summary>
        /// Builds the main table's bottom row, parented to _tblMainTable, with one cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement() {
            if ((_tblMainTableTrRowBottom == null)) {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom",
                            ParentElement = this._tblMainTable};
                // Cells is set before the cell's initializer runs and before Add is called.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Builds the bottom row's only cell, which holds the form table as its one child element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element() {
            if ((_tblMainTableTrRowBottomTdCell1 == null)) {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null) {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1",
                            ParentElement = this._tblMainTableTrRowBottom};
                // ChildElements is created here because Add is called on it two steps later.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form table is initialized before it is added, so that its field is set when
                // added and its parent, if taken from this cell's field, is the cell assigned just
                // above.
                this.InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
    }
}
