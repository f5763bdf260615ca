/*
 * Builds, on first use, the view elements for a company registration confirmation management form:
 * the grid that shows custom query results, with its paginators and a link to change the paging
 * style, a separator row inside the form table, and the bottom row of the main table. Each
 * Initialize method checks its backing field for null and does nothing if the element already
 * exists, so repeated calls return the same element. Elements are wired to their parents through
 * ParentElement, which is read from other fields when the method runs, so a parent must be built
 * before its children. Parent initializers call their child initializers and then add the child to
 * their own collections, and all of them read from the shared Model.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Common.Utils;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated{
    
    
    /// <summary>
    /// Class <see cref =  "CompanyRegistrationConfirmationManagementControllerGenerated" /> which represents the generated class with methods to initialize all visual elements on the web form: CompanyRegistrationConfirmationManagement
    /// </summary>
    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<Mvc.Community.Companies.Models.CompanyRegistrationConfirmationManagementModel>
    {
        
        /// <summary>
        /// Creates the grid bound to Model.CustomQueryResult. Columns and rows are copied from the
        /// model when the grid is built. Visibility is supplied through a delegate instead.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // The null check means later calls keep the grid as it was first built, including the
            // rows copied into it then.
            if ((this._grdCustomQueryResultGrid == null))
            {
                // A single empty wrapper is shared by HelpText and Title, so both start empty and
                // point to the same instance.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                CompanyRegistrationConfirmationManagementControllerGenerated currentView = this;
                this._grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("Community.Companies.CompanyRegistrationConfirmationManagement.grdCustomQueryResultGrid");
                this._grdCustomQueryResultGrid.Controller = this;
                this._grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";
                // ValueNode is a lambda, so the model's result node is read whenever the grid asks
                // for it, not captured here.
                this._grdCustomQueryResultGrid.ValueNode = () => base.Model.CustomQueryResult;
                // The delegate runs each time visibility is read, so the grid follows the current
                // custom search mode rather than its value at build time.
                this._grdCustomQueryResultGrid.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => base.Model.CustomSearchMode.Value.Value);
                // The grid row's first cell comes from another initializer. If it has not run yet,
                // this grid gets a null parent.
                this._grdCustomQueryResultGrid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                this._grdCustomQueryResultGrid.HelpText = helpText;
                this._grdCustomQueryResultGrid.Title = helpText;
                // Each column node is unwrapped through its Value. Unlike the rows below,
                // CustomQueryColumns.Value is read without a check, so it must be set before this
                // method runs.
                this._grdCustomQueryResultGrid.ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(base.Model.CustomQueryColumns.Value.Select((vn) => vn.Value));
                // If there is no result yet (Value is null), the grid gets an empty row list
                // instead of failing. Otherwise each row node is unwrapped through its Value.
                this._grdCustomQueryResultGrid.RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(((base.Model.CustomQueryResult.Value != null) 
                            ? base.Model.CustomQueryResult.Value.Select((vn) => vn.Value)
                            : System.Linq.Enumerable.Empty<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>()));
                currentView._grdCustomQueryResultGrid = _grdCustomQueryResultGrid;
                // Paginators and the paging-style button are added only when a result exists. An
                // empty grid has neither.
                if ((base.Model.CustomQueryResult.Value != null))
                {
                    // The numbered paginator is sized from the result's ChildNodesCount and
                    // HasMoreChildNodes. It posts back to CustomQueryResultGridGoToPage on this
                    // controller, carrying every view argument.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid numberedPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(base.Model.CustomQueryResult.Value.ChildNodesCount, base.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    numberedPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedPaginator.PostBackTrigger.ControllerName = "CompanyRegistrationConfirmationManagement";
                    // GetAllMvcViewArguments is called once for each paginator, so each trigger
                    // gets its own argument collection.
                    numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(numberedPaginator);
                    // The gradual-bind paginator takes the same counts and posts to the same page
                    // action as the numbered one. Only the kind of paging differs.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid gradualBindPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(base.Model.CustomQueryResult.Value.ChildNodesCount, base.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    gradualBindPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    gradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindPaginator.PostBackTrigger.ControllerName = "CompanyRegistrationConfirmationManagement";
                    gradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginator);
                    // Both paginators stay in the list, but the gradual-bind one starts as active.
                    // The change-paging-style link is how the user switches between them.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginator;
                    // The link is built here so that its field is non-null when assigned just
                    // below. Its ParentElement is this grid, which is already stored in the field
                    // by now.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // The result node gets an identifier named after the grid's Id only when it exists
                // and is enabled. A disabled node keeps whatever NodeId it already had.
                if ((!object.ReferenceEquals(base.Model.CustomQueryResult, null) 
                            && base.Model.CustomQueryResult.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CustomQueryResult);
                    nid.Name = "grdCustomQueryResultGrid";
                    base.Model.CustomQueryResult.NodeId = nid;
                }
            }
        }
        
        /// <summary>
        /// Builds the "Change paging style" link inside the grid. The link is always visible and
        /// opens in the same window. A click posts the current search state to the
        /// ChangePagingStyle action over Ajax.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null))
            {
                // The same wrapper serves as help text, title and visible text, so all three show
                // "Change paging style".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Controller = this;
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => true);
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.ParentElement = this._grdCustomQueryResultGrid;
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.HelpText = helpText;
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Title = helpText;
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text = helpText;
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                // The serialized data is added only when the text is a format wrapper. Each format
                // value becomes an object with an empty function and its value, and a value that
                // is missing becomes an empty string. For example, values "a" and one with no
                // value give [{function:"",value:"a"},{function:"",value:""}] in
                // data-sentencevalues.
                if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> jsonFormatData = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> var_sfvw_Value in sfvw.Values)
                    {
                        jsonFormatData.Add(new {
                                    function = string.Empty, 
                                    value = ((var_sfvw_Value.HasValue) 
                                                ? var_sfvw_Value.Value
                                                : string.Empty)
                                });
                    }
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(jsonFormatData);
                }
                // The trigger blocks the form while the POST runs. Perspective, init action, page
                // number, indices, paging style, order parameter and searchExecuted are copied
                // from the model into string wrappers now, so they carry build-time values. The
                // search words, name and state arguments read their form elements through lambdas
                // when the request is made, so those fields may be set after this method.
                // displayAdvancedParams is sent as a literal jQuery expression and is not encoded.
                // The browser evaluates it to report whether the advanced-parameters row is
                // showing.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(// Call action
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                                AreaName = AREA_NAME, 
                                    ControllerName = "CompanyRegistrationConfirmationManagement", 
                                    ActionName = "ChangePagingStyle", 
                                    UseAjax = true, 
                                    BlockForm = true, 
                                    Method = System.Web.Mvc.HttpVerbs.Post, 
                                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
// The perspective and init action are sent by their member names. Nullable arguments
// further down send an empty string when they have no value, e.g. a null PageNumber is posted as
// "".
Name = "perspective", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())}, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
Name = "initAction", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())}, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
Name = "allWords2Search", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
Element = () => _txtAllWords2SearchAdvanced}}, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
Name = "pageNumber", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((System.Nullable<int>)(base.Model.PageNumber)).ToString())}, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
Name = "startIndex", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)(base.Model.StartIndex)).ToString())}, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
Name = "endIndex", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)(base.Model.EndIndex)).ToString())}, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
Name = "currentPagingStyle", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPagingStyle.ToString())}, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
Name = "displayAdvancedParams", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
AvoidCommas = true}, 
                                                AvoidEncode = true}, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
Name = "orderParam", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((string)(base.Model.SearchCriteria.Value.OrderParam)).ToString())}, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
Name = "searchExecuted", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((System.Nullable<bool>)(base.Model.SearchExecuted)).ToString())}, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
Name = "name", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
Element = () => _txtName}}, 
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
Name = "state", 
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
Element = () => _selState}}})
                    });
                // The controller-qualified action name is passed with the link only after the
                // click trigger has been attached.
                GetServiceActionConfiguration(new string[] {
                            "CompanyRegistrationConfirmationManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Builds the second separator row of the form table. The row is assigned to its field and
        /// given an empty cell collection before its single cell is created.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell's initializer reads the row field as the cell's parent, so the row must
                // already be stored. Otherwise the cell would get a null parent.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Builds an empty cell whose only styling is the FormSeparator CSS class. It holds no
        /// child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.CssClass = "FormSeparator";
                // The parent is the separator row field. That field is non-null only when this
                // method is reached through the row initializer, or after it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
            }
        }
        
        /// <summary>
        /// Builds the bottom row of the main table. This follows the same order as the separator
        /// row: store the row, create its cell collection, build the cell, then add it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if ((this._tblMainTableTrRowBottom == null))
            {
                _tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblMainTableTrRowBottom.Controller = this;
                this._tblMainTableTrRowBottom.Id = "tblMainTable_trRowBottom";
                // _tblMainTable must already be initialized, or this row gets a null parent.
                this._tblMainTableTrRowBottom.ParentElement = this._tblMainTable;
                _tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is set before the cell initializer runs. The cell is added only
                // after the initializer returns, so the collection receives the finished field
                // value.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
    }
}
