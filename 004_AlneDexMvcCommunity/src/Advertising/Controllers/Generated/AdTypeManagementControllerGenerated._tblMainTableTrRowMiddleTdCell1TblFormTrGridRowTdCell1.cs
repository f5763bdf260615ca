//----------------------------------------------------
// This code is generated using MVCCodeGenerator tool
//----------------------------------------------------

using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Advertising.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MetaModels.MetaModel;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AdTypeManagementModel>
    {
        
        #region Elements

        #region _tblMainTableTrRowMiddleTdCell1TblForm
        
        #endregion
        
        #region _txtAllWords2SearchAdvanced
        
        #endregion
        
        #region _txtName
        
        #endregion
        
        #region _selFormat
        
        #endregion
        
        #region _rdbgDisplayTextOnly
        
        #endregion
        
        #region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
        
        /// <summary>
        /// The table cell that hosts the custom query result grid; the grid and its paging link
        /// read this field as their ParentElement, so it must be assigned before
        /// InitializeCustomQueryResultGridElement runs, or the grid is created with a null parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        #endregion
        
        #region _grdCustomQueryResultGrid
        
        /// <summary>
        /// Created lazily by InitializeCustomQueryResultGridElement and kept for the controller's
        /// lifetime; the paging-style link uses it as its parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
        
        /// <summary>
        /// Builds the dynamic grid from the model's custom query columns and rows, attaches
        /// numbered and gradual-bind paginators, and wires the paging-style link; the null check
        /// makes repeated calls return without rebuilding anything.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Guards every step below, so paginators and triggers are added only once even if the
            // method is called again.
            if (_grdCustomQueryResultGrid is null)
            {
                // One empty wrapper instance is shared by both HelpText and Title, so the grid
                // shows no title or help text unless that wrapper is changed.
                StringValueWrapper titleAndHelpWrapper = new StringValueWrapper("");
                // Visibility is evaluated through a delegate at render time, so the grid shows
                // only while Model.CustomSearchMode holds true, with no rebuild needed when the
                // mode changes.
                var mvcDynamicGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("Community.Advertising.AdTypeManagement.grdCustomQueryResultGrid")
                {
                    Controller = this, 
                    Id = "grdCustomQueryResultGrid", 
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, 
                    HelpText = titleAndHelpWrapper, 
                    Title = titleAndHelpWrapper
                };

                // Columns are copied only when the model has them; otherwise ColumnDefinitions
                // keeps whatever the grid constructor gave it.
                if (Model.CustomQueryColumns.Value != null)
                    mvcDynamicGrid.ColumnDefinitions = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));

                // Row data is unwrapped from each value node into a new list, so the grid holds
                // the row models and not the nodes.
                if (Model.CustomQueryResult.Value != null)
                    mvcDynamicGrid.RowData = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));

                // Assigned before the components block because both paginators and the
                // paging-style link take _grdCustomQueryResultGrid as their target or parent;
                // moving this line later would hand them null.
                _grdCustomQueryResultGrid = mvcDynamicGrid;
                // Components
                if (Model.CustomQueryResult.Value is object)
                {
                    // The numbered paginator gets the same child count and has-more flag as the
                    // gradual-bind paginator below, and posts back to
                    // CustomQueryResultGridGoToPage with the controller's current view arguments.
                    var mvcPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid) {PostBackTrigger = new MVCViewElementPostBackTrigger()};
                    mvcPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    mvcPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    mvcPaginatorGrid.PostBackTrigger.ControllerName = "AdTypeManagement";
                    mvcPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(mvcPaginatorGrid);

                    // A second paginator over the same result; both stay in Paginators so the user
                    // can switch between them, and both post back to the same page-change action.
                    var mvcPaginatorGridGradualBind = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid) {PostBackTrigger = new MVCViewElementPostBackTrigger()};
                    mvcPaginatorGridGradualBind.PostBackTrigger.AreaName = AREA_NAME;
                    mvcPaginatorGridGradualBind.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    mvcPaginatorGridGradualBind.PostBackTrigger.ControllerName = "AdTypeManagement";
                    mvcPaginatorGridGradualBind.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(mvcPaginatorGridGradualBind);

                    // Gradual bind is the starting paging style; the numbered paginator is
                    // available only after the ChangePagingStyle action switches to it.
                    _grdCustomQueryResultGrid.ActivePaginator = mvcPaginatorGridGradualBind;
                    // Called here, after the grid field is set, so the link is parented to the
                    // grid; the link is created only when a query result exists.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                // The following code block will reassign the ID of the node, to a named ID. Useful when using predefined ID's in triggers.
                if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    // Runs only for a non-null, enabled result node, giving it the fixed name
                    // grdCustomQueryResultGrid so triggers can refer to it by that name rather
                    // than by a generated id.
                    MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    mvcViewElementNodeIdentifier.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = mvcViewElementNodeIdentifier;
                }
            }
        }

        #endregion

        #region _grdCustomQueryResultGridLnkLinkChangePagingStyle
        
        /// <summary>
        /// Link that lets the user switch between the grid's two paginators; it is created only
        /// through InitializeCustomQueryResultGridLinkChangePagingStyleElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        
        /// <summary>
        /// Creates the paging-style link once, with the grid as its parent, and attaches an AJAX
        /// POST trigger to the ChangePagingStyle action that carries the full search and paging
        /// state.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle is null)
            {
                // The same wrapper serves as help text, title and visible link text, so changing
                // it changes all three.
                StringValueWrapper titleAndHelpWrapper = new StringValueWrapper("Change paging style");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.AdTypeManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,  Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _grdCustomQueryResultGrid,  HelpText = titleAndHelpWrapper, Title = titleAndHelpWrapper, Text = titleAndHelpWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Applies only when Text is a StringFormatValueWrapper; each format value then
                // becomes an entry with an empty separator, and a value without HasValue becomes
                // an empty string.
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues = new List<object>();
                    var _items = (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper).Values;
                    foreach (IValueWrapper<string> _item in _items)
                    {
                        _sentenceValues.Add(new {Separator = "",   Text = _item.HasValue ? _item.Value : ""});
                    }

                    // The collected entries are serialized into the data-sentencevalues HTML
                    // attribute, so client-side code can read them off the link element.
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                // Values such as perspective, page number, start and end index, paging style,
                // order parameter and searchExecuted are turned into strings here when the link is
                // built, while allWords2Search, name, format and displayTextOnly are read from
                // their form elements through lambdas when the trigger fires.
                // displayAdvancedParams is a literal jQuery expression that checks whether
                // #trAdvancedSearchParams is visible, with AvoidCommas and AvoidEncode set.
                // BlockForm is set on the trigger.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "AdTypeManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "perspective", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue() {  Element = () => _txtAllWords2SearchAdvanced } }, new MVCViewArgument() { Name = "pageNumber", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "name", Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue() {  Element = () => _txtName } }, new MVCViewArgument() { Name = "format", Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue() {  Element = () => _selFormat } }, new MVCViewArgument() { Name = "displayTextOnly", Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue() {  Element = () => _rdbgDisplayTextOnly } }) });
                // The key joins the controller name and action name used in the trigger above, so
                // renaming either requires updating this string too.
                GetServiceActionConfiguration(new List<string>
                {
                    "AdTypeManagement.ChangePagingStyle"
                }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        #endregion

        #region _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
        
        
        /// <summary>
        /// Builds the second form separator row and its single cell, parented to the form table, so
        /// the form table must be initialized before this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null check keeps the cell from being added to the row twice on repeated calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 is null)
            {
                // The row is given a new empty cell collection, and the cell is then created and
                // added; the cell takes the row as its parent, so the row must be assigned first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){Controller = this,  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",  ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        #endregion

        #region _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1
        
        /// <summary>
        /// The only cell of the separator row, styled with the FormSeparator CSS class.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        
        /// <summary>
        /// Creates the separator cell once; it reads the separator row field as its parent, so it
        /// is expected to run from the row initializer after that row exists.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 is null)
            {
                // The cell is constructed with no content and carries only its id, CSS class and
                // parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this,  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator",  ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};
            }
        }

        #endregion
        
        #endregion

        /// <summary>
        /// Returns the same AREA_NAME constant that the paginator and link triggers use, so routes
        /// built here and in those triggers point to the same area.
        /// </summary>
        public override string AreaName
        {
            get { return AdTypeManagementControllerGenerated.AREA_NAME; }
        }
        
        /// <summary>
        /// Matches the "AdTypeManagement" literal used as ControllerName in every trigger and in
        /// the service action key; changing one without the others would send those requests to a
        /// different controller.
        /// </summary>
        public override string ControllerName
        {
            get { return "AdTypeManagement"; }
        }
    }
}
