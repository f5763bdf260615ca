/*
 * Builds the skin search page's result-list grid once and stores it in a controller field, so
 * later calls find the field set and do nothing. The grid reads its rows on demand from
 * Model.MatchingResult and is hidden while Model.CustomSearchMode is true. When a result set
 * already exists, two paginators posting to ResultListGoToPage are attached and the gradual one is
 * made active. Three sortable header columns each get an Ajax trigger to ResultListOrderBy that
 * carries a snapshot of the search state plus a sort value. A row-creator delegate then fills six
 * cells per result item through per-cell initializer methods.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Web;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Base;
    using Fenlalio.CommonLibrary.Collections;
    
    
    /// <summary>
    /// Auto-generated class SkinManagementControllerGenerated
    /// </summary>
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
    {
        
        /// <summary>
        /// Lazy initializer for the result-list grid field. It reads Model.MatchingResult,
        /// Model.SearchCriteria.Value and several Model flags, so the model must be populated
        /// before it runs. It returns nothing: callers read the grid from
        /// _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList afterwards. A second
        /// call on the same instance changes nothing, even if the model has changed since, because
        /// the argument values below are captured only on the first call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Auto-generated element constructor SkinManagementControllerGenerated.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
            StringValueWrapper stringValueWrapper189;
            // These locals hold the paginators, header columns, triggers, row creator and node
            // identifier, and each is assigned at most once inside the guarded block.
            MVCViewNumberedPaginatorGrid mvcViewNumberedPaginatorGrid0;
            MVCViewGradualBindPaginatorGrid mvcViewGradualBindPaginatorGrid0;
            MVCViewGridHeaderColumn mvcViewGridHeaderColumn0;
            MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger0;
            MVCViewGridHeaderColumn mvcViewGridHeaderColumn1;
            MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger1;
            MVCViewGridHeaderColumn mvcViewGridHeaderColumn2;
            MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger2;
            MVCViewGridHeaderColumn mvcViewGridHeaderColumn3;
            MVCViewGridHeaderColumn mvcViewGridHeaderColumn4;
            MVCViewGridRowCreator<SkinSearchQueryResultSetModelValueNode> mvcViewGridRowCreator19;
            MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier3;
            // Starts null and is filled at the check further down. The delegate it receives is
            // then wrapped in the grid's RowCreator, so no row exists until that delegate is
            // called for a result item.
            MVCViewGridRowCreator<SkinSearchQueryResultSetModelValueNode> resultListRowCreator = null;
            // Build guard: every element below is created only while the grid field is null.
            // Because the field is assigned partway through this block, a second call returns at
            // once and keeps the first build's header arguments, CSS classes and paginators.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // One empty wrapper is shared by HelpText and Title below, so both point at the
                // same empty-string wrapper object.
                stringValueWrapper189 = new StringValueWrapper("");
                // Alias of this; the field assignment further down goes through it and lands on
                // this same controller.
                SkinManagementControllerGenerated skinManagementControllerGenerated = this;
                // The constructor key prefixes the element path with the area and controller
                // names, while the Id set next is the bare path.
                MVCViewGrid mvcViewGrid = new MVCViewGrid("Community.Administration.SkinManagement.tblMainTable_trRowMiddle_td" +
                        "Cell1_tblForm_trGridRow_tdCell1_grdResultList");
                mvcViewGrid.Controller = this;
                // The bare path becomes the grid's Id; the node identifier created at the end of
                // this block uses the same string as its Name.
                mvcViewGrid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                MVCViewGrid mvcViewGrid1 = mvcViewGrid;
                // A delegate, not a value: Model.MatchingResult is read each time the grid asks
                // for its node. A result replaced on the model after this call is therefore still
                // seen here, unlike the rows creator below, which receives the node object as it
                // is at build time.
                mvcViewGrid1.ValueNode = delegate {
                    return base.Model.MatchingResult;
                };
                MVCViewGrid mvcViewGrid2 = mvcViewGrid;
                // Visibility is also evaluated on demand: CustomSearchMode true hides the grid and
                // false shows it. CustomSearchMode.Value.Value is dereferenced directly, so both
                // levels must hold a value whenever visibility is read.
                mvcViewGrid2.IsVisible = new DelegateValueWrapper<bool?>(delegate {
                    return !base.Model.CustomSearchMode.Value.Value;
                });
                // Parents the grid under the table cell held in
                // _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1. That field is read as it
                // is at this moment, so the cell's initializer has to run before this one for the
                // parent link to be set.
                mvcViewGrid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                mvcViewGrid.HelpText = stringValueWrapper189;
                mvcViewGrid.Title = stringValueWrapper189;
                // The rendered table uses the FenlalioGrid CSS class, and IsSelectable false
                // leaves row selection off for this list.
                mvcViewGrid.TableCssClass = "FenlalioGrid";
                mvcViewGrid.IsSelectable = false;
                // The field must be set before the paginator block. Both paginators receive the
                // grid through this field and are added to it through this field, so moving the
                // assignment later would hand them null.
                skinManagementControllerGenerated._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = mvcViewGrid;
                // Paginators exist only when a result set is already loaded. With Value null, the
                // grid gets no paginator, no active paginator and no change-paging-style button,
                // and the build guard prevents a rebuild from adding them later on this instance.
                if ((base.Model.MatchingResult.Value != null))
                {
                    // The numbered paginator is sized from ChildNodesCount and HasMoreChildNodes
                    // of the current result set, taken once now. For example, a set reporting 40
                    // children and no further nodes passes 40 and false.
                    mvcViewNumberedPaginatorGrid0 = new MVCViewNumberedPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // A page change posts back to ResultListGoToPage on SkinManagement in this
                    // controller's area, carrying the arguments that GetAllMvcViewArguments
                    // returns at build time.
                    mvcViewNumberedPaginatorGrid0.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    mvcViewNumberedPaginatorGrid0.PostBackTrigger.AreaName = this.AreaName;
                    mvcViewNumberedPaginatorGrid0.PostBackTrigger.ActionName = "ResultListGoToPage";
                    mvcViewNumberedPaginatorGrid0.PostBackTrigger.ControllerName = "SkinManagement";
                    mvcViewNumberedPaginatorGrid0.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewNumberedPaginatorGrid0);
                    // The gradual-bind paginator is built from the same counts and posts to the
                    // same action with the same argument source. Both paginators therefore share
                    // one server entry point and differ only in type.
                    mvcViewGradualBindPaginatorGrid0 = new MVCViewGradualBindPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    mvcViewGradualBindPaginatorGrid0.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    mvcViewGradualBindPaginatorGrid0.PostBackTrigger.AreaName = this.AreaName;
                    mvcViewGradualBindPaginatorGrid0.PostBackTrigger.ActionName = "ResultListGoToPage";
                    mvcViewGradualBindPaginatorGrid0.PostBackTrigger.ControllerName = "SkinManagement";
                    mvcViewGradualBindPaginatorGrid0.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewGradualBindPaginatorGrid0);
                    // Of the two registered paginators, the gradual one is marked active; the
                    // numbered one remains in the Paginators collection.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = mvcViewGradualBindPaginatorGrid0;
                    // The link initializer must run first, because the next line reads the field
                    // it fills. Without this call, ChangePagingStyleButton would receive whatever
                    // that field already held.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // This is the first of three sortable header columns, and all three follow one
                // pattern. Each gets an order-by button, an Ajax trigger to ResultListOrderBy, and
                // an 18-slot argument array whose slot 0 names the column. A sort argument and CSS
                // class are added after all columns exist.
                mvcViewGridHeaderColumn0 = new MVCViewGridHeaderColumn("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_" +
                        "tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol");
                // Header Ids end in thCodeCol. The Code cell built by the row creator sets
                // HeaderId to this exact string, so renaming one requires renaming the other.
                mvcViewGridHeaderColumn0.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCo" +
                    "l";
                mvcViewGridHeaderColumn0.Text = new StringValueWrapper("Skin Reference");
                mvcViewGridHeaderColumn0.DisplayOrderBy = true;
                // The order-by button's text is the HTML non-breaking-space entity, so it shows no
                // label. Its look comes from the CSS class chosen further down from the current
                // OrderParam.
                mvcViewGridHeaderColumn0.OrderByButton = new MVCViewButton(null);
                mvcViewGridHeaderColumn0.OrderByButton.Controller = this;
                mvcViewGridHeaderColumn0.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Clicking the button runs this trigger: an Ajax call, since UseAjax is true, to
                // ResultListOrderBy on SkinManagement in the current area, rather than the
                // postback triggers the paginators use.
                mvcViewElementCallActionTrigger0 = new MVCViewElementCallActionTrigger();
                mvcViewElementCallActionTrigger0.AreaName = this.AreaName;
                mvcViewElementCallActionTrigger0.ControllerName = "SkinManagement";
                mvcViewElementCallActionTrigger0.ActionName = "ResultListOrderBy";
                mvcViewElementCallActionTrigger0.UseAjax = true;
                MVCViewElementCallActionTrigger onClick = mvcViewElementCallActionTrigger0;
                // Slot 0 carries columnId CodeCol, and slots 1 to 17 copy the search state. From
                // Model.SearchCriteria.Value come AllWords2Search, StartIdx, EndIdx, OrderParam,
                // Code, Name, Description, State, CompanyId, MarketId and PortalName. From Model
                // itself come PageNumber, CurrentPagingStyle, DisplayAdvancedParams,
                // SearchExecuted, CompanyIdText and MarketIdText. Each value is read once here, so
                // the trigger replays the state as it was at build time.
                MVCViewArgument[] skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr = new MVCViewArgument[18];
                MVCViewArgument mvcViewArgument0 = new MVCViewArgument();
                mvcViewArgument0.Name = "columnId";
                mvcViewArgument0.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument0.Value)).Value = "CodeCol";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[0] = mvcViewArgument0;
                MVCViewArgument mvcViewArgument1 = new MVCViewArgument();
                // Model.SearchCriteria.Value is dereferenced here and for every criteria slot
                // below without a null check, so it must be non-null whenever the grid is first
                // built.
                mvcViewArgument1.Name = "AllWords2Search";
                mvcViewArgument1.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument1.Value)).Value = base.Model.SearchCriteria.Value.AllWords2Search;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[1] = mvcViewArgument1;
                MVCViewArgument mvcViewArgument2 = new MVCViewArgument();
                // PageNumber is taken from the model, not from SearchCriteria, so it is sent
                // separately from the StartIdx and EndIdx values that follow.
                mvcViewArgument2.Name = "PageNumber";
                mvcViewArgument2.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument2.Value)).Value = base.Model.PageNumber;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[2] = mvcViewArgument2;
                MVCViewArgument mvcViewArgument3 = new MVCViewArgument();
                mvcViewArgument3.Name = "StartIdx";
                mvcViewArgument3.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument3.Value)).Value = base.Model.SearchCriteria.Value.StartIdx;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[3] = mvcViewArgument3;
                MVCViewArgument mvcViewArgument4 = new MVCViewArgument();
                // StartIdx and EndIdx are copied as they are. If they were 20 and 39 at build
                // time, every click on this button sends 20 and 39, whatever later paging did on
                // this controller instance.
                mvcViewArgument4.Name = "EndIdx";
                mvcViewArgument4.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument4.Value)).Value = base.Model.SearchCriteria.Value.EndIdx;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[4] = mvcViewArgument4;
                MVCViewArgument mvcViewArgument5 = new MVCViewArgument();
                mvcViewArgument5.Name = "CurrentPagingStyle";
                mvcViewArgument5.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument5.Value)).Value = base.Model.CurrentPagingStyle;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[5] = mvcViewArgument5;
                MVCViewArgument mvcViewArgument6 = new MVCViewArgument();
                mvcViewArgument6.Name = "DisplayAdvancedParams";
                mvcViewArgument6.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument6.Value)).Value = base.Model.DisplayAdvancedParams;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[6] = mvcViewArgument6;
                MVCViewArgument mvcViewArgument7 = new MVCViewArgument();
                // OrderParam goes out as it stands now, next to the sort argument appended later,
                // which is built from this same OrderParam value.
                mvcViewArgument7.Name = "OrderParam";
                mvcViewArgument7.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument7.Value)).Value = base.Model.SearchCriteria.Value.OrderParam;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[7] = mvcViewArgument7;
                MVCViewArgument mvcViewArgument8 = new MVCViewArgument();
                mvcViewArgument8.Name = "SearchExecuted";
                mvcViewArgument8.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument8.Value)).Value = base.Model.SearchExecuted;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[8] = mvcViewArgument8;
                MVCViewArgument mvcViewArgument9 = new MVCViewArgument();
                mvcViewArgument9.Name = "Code";
                mvcViewArgument9.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument9.Value)).Value = base.Model.SearchCriteria.Value.Code;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[9] = mvcViewArgument9;
                MVCViewArgument mvcViewArgument10 = new MVCViewArgument();
                mvcViewArgument10.Name = "Name";
                mvcViewArgument10.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument10.Value)).Value = base.Model.SearchCriteria.Value.Name;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[10] = mvcViewArgument10;
                MVCViewArgument mvcViewArgument11 = new MVCViewArgument();
                mvcViewArgument11.Name = "Description";
                mvcViewArgument11.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument11.Value)).Value = base.Model.SearchCriteria.Value.Description;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[11] = mvcViewArgument11;
                MVCViewArgument mvcViewArgument12 = new MVCViewArgument();
                mvcViewArgument12.Name = "State";
                mvcViewArgument12.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument12.Value)).Value = base.Model.SearchCriteria.Value.State;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[12] = mvcViewArgument12;
                MVCViewArgument mvcViewArgument13 = new MVCViewArgument();
                // CompanyId comes from the criteria and CompanyIdText from the model; MarketId and
                // MarketIdText below follow the same split, so each id and its text are sent as a
                // pair.
                mvcViewArgument13.Name = "CompanyId";
                mvcViewArgument13.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument13.Value)).Value = base.Model.SearchCriteria.Value.CompanyId;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[13] = mvcViewArgument13;
                MVCViewArgument mvcViewArgument14 = new MVCViewArgument();
                mvcViewArgument14.Name = "CompanyIdText";
                mvcViewArgument14.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument14.Value)).Value = base.Model.CompanyIdText;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[14] = mvcViewArgument14;
                MVCViewArgument mvcViewArgument15 = new MVCViewArgument();
                mvcViewArgument15.Name = "MarketId";
                mvcViewArgument15.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument15.Value)).Value = base.Model.SearchCriteria.Value.MarketId;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[15] = mvcViewArgument15;
                MVCViewArgument mvcViewArgument16 = new MVCViewArgument();
                mvcViewArgument16.Name = "MarketIdText";
                mvcViewArgument16.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument16.Value)).Value = base.Model.MarketIdText;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[16] = mvcViewArgument16;
                MVCViewArgument mvcViewArgument17 = new MVCViewArgument();
                // PortalName fills slot 17, the last one. The array length of 18 is slot 0 plus 17
                // state values, so adding a state argument needs a larger array in all three
                // columns.
                mvcViewArgument17.Name = "PortalName";
                mvcViewArgument17.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument17.Value)).Value = base.Model.SearchCriteria.Value.PortalName;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[17] = mvcViewArgument17;
                // The 18 filled slots become the trigger's argument collection. The sort argument
                // added later brings each sortable column's trigger to 19 entries.
                onClick.Arguments = new MVCViewArgumentCollection(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr);
                // The trigger is attached to the button's OnClick list. The same object is reached
                // later as mvcViewElementCallActionTrigger0 to append the sort argument, so both
                // names must keep referring to one instance.
                mvcViewGridHeaderColumn0.OrderByButton.OnClick.Add(onClick);
                // Column widths are 10, 20, 20, 10, 1 and 1 percent in header order, summing to 62
                // percent. Each row cell below repeats its header's width, so a change must be
                // made in both places.
                mvcViewGridHeaderColumn0.Width = new Unit("10%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn0);
                // The Name column follows the same pattern as the Code column, with columnId
                // NameCol and a width of 20 percent.
                mvcViewGridHeaderColumn1 = new MVCViewGridHeaderColumn("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_" +
                        "tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                mvcViewGridHeaderColumn1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCo" +
                    "l";
                mvcViewGridHeaderColumn1.Text = new StringValueWrapper("Skin Name");
                mvcViewGridHeaderColumn1.DisplayOrderBy = true;
                mvcViewGridHeaderColumn1.OrderByButton = new MVCViewButton(null);
                mvcViewGridHeaderColumn1.OrderByButton.Controller = this;
                mvcViewGridHeaderColumn1.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                mvcViewElementCallActionTrigger1 = new MVCViewElementCallActionTrigger();
                mvcViewElementCallActionTrigger1.AreaName = this.AreaName;
                mvcViewElementCallActionTrigger1.ControllerName = "SkinManagement";
                mvcViewElementCallActionTrigger1.ActionName = "ResultListOrderBy";
                mvcViewElementCallActionTrigger1.UseAjax = true;
                MVCViewElementCallActionTrigger onClick1 = mvcViewElementCallActionTrigger1;
                // A fresh 18-slot array is allocated rather than overwriting the slots already
                // handed to the Code column's argument collection.
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr = new MVCViewArgument[18];
                MVCViewArgument mvcViewArgument18 = new MVCViewArgument();
                mvcViewArgument18.Name = "columnId";
                mvcViewArgument18.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument18.Value)).Value = "NameCol";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[0] = mvcViewArgument18;
                MVCViewArgument mvcViewArgument19 = new MVCViewArgument();
                mvcViewArgument19.Name = "AllWords2Search";
                mvcViewArgument19.Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(mvcViewArgument19.Value)).Value = base.Model.SearchCriteria.Value.AllWords2Search;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[1] = mvcViewArgument19;
                // From here the slots are filled directly through the array index instead of a
                // named local. The argument objects are built the same way as in the Code column,
                // and each index holds the same argument name in all three columns.
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[2] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[2].Name = "PageNumber";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[2].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[2].Value)).Value = base.Model.PageNumber;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[3] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[3].Name = "StartIdx";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[3].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[3].Value)).Value = base.Model.SearchCriteria.Value.StartIdx;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[4] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[4].Name = "EndIdx";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[4].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[4].Value)).Value = base.Model.SearchCriteria.Value.EndIdx;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[5] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[5].Name = "CurrentPagingStyle";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[5].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[5].Value)).Value = base.Model.CurrentPagingStyle;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[6] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[6].Name = "DisplayAdvancedParams";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[6].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[6].Value)).Value = base.Model.DisplayAdvancedParams;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[7] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[7].Name = "OrderParam";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[7].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[7].Value)).Value = base.Model.SearchCriteria.Value.OrderParam;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[8] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[8].Name = "SearchExecuted";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[8].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[8].Value)).Value = base.Model.SearchExecuted;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[9] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[9].Name = "Code";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[9].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[9].Value)).Value = base.Model.SearchCriteria.Value.Code;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[10] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[10].Name = "Name";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[10].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[10].Value)).Value = base.Model.SearchCriteria.Value.Name;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[11] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[11].Name = "Description";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[11].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[11].Value)).Value = base.Model.SearchCriteria.Value.Description;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[12] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[12].Name = "State";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[12].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[12].Value)).Value = base.Model.SearchCriteria.Value.State;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[13] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[13].Name = "CompanyId";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[13].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[13].Value)).Value = base.Model.SearchCriteria.Value.CompanyId;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[14] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[14].Name = "CompanyIdText";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[14].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[14].Value)).Value = base.Model.CompanyIdText;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[15] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[15].Name = "MarketId";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[15].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[15].Value)).Value = base.Model.SearchCriteria.Value.MarketId;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[16] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[16].Name = "MarketIdText";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[16].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[16].Value)).Value = base.Model.MarketIdText;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[17] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[17].Name = "PortalName";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[17].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[17].Value)).Value = base.Model.SearchCriteria.Value.PortalName;
                onClick1.Arguments = new MVCViewArgumentCollection(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr);
                mvcViewGridHeaderColumn1.OrderByButton.OnClick.Add(onClick1);
                mvcViewGridHeaderColumn1.Width = new Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn1);
                // The Description column uses columnId DescriptionCol and a width of 20 percent;
                // otherwise it is built exactly like the Code and Name columns.
                mvcViewGridHeaderColumn2 = new MVCViewGridHeaderColumn("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_" +
                        "tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
                mvcViewGridHeaderColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescri" +
                    "ptionCol";
                mvcViewGridHeaderColumn2.Text = new StringValueWrapper("Description");
                mvcViewGridHeaderColumn2.DisplayOrderBy = true;
                mvcViewGridHeaderColumn2.OrderByButton = new MVCViewButton(null);
                mvcViewGridHeaderColumn2.OrderByButton.Controller = this;
                mvcViewGridHeaderColumn2.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                mvcViewElementCallActionTrigger2 = new MVCViewElementCallActionTrigger();
                mvcViewElementCallActionTrigger2.AreaName = this.AreaName;
                mvcViewElementCallActionTrigger2.ControllerName = "SkinManagement";
                mvcViewElementCallActionTrigger2.ActionName = "ResultListOrderBy";
                mvcViewElementCallActionTrigger2.UseAjax = true;
                MVCViewElementCallActionTrigger onClick2 = mvcViewElementCallActionTrigger2;
                // A new array is allocated again, for the same reason as in the Name column.
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr = new MVCViewArgument[18];
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[0] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[0].Name = "columnId";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[0].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[0].Value)).Value = "DescriptionCol";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[1] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[1].Name = "AllWords2Search";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[1].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[1].Value)).Value = base.Model.SearchCriteria.Value.AllWords2Search;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[2] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[2].Name = "PageNumber";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[2].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[2].Value)).Value = base.Model.PageNumber;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[3] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[3].Name = "StartIdx";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[3].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[3].Value)).Value = base.Model.SearchCriteria.Value.StartIdx;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[4] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[4].Name = "EndIdx";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[4].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[4].Value)).Value = base.Model.SearchCriteria.Value.EndIdx;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[5] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[5].Name = "CurrentPagingStyle";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[5].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[5].Value)).Value = base.Model.CurrentPagingStyle;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[6] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[6].Name = "DisplayAdvancedParams";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[6].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[6].Value)).Value = base.Model.DisplayAdvancedParams;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[7] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[7].Name = "OrderParam";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[7].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[7].Value)).Value = base.Model.SearchCriteria.Value.OrderParam;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[8] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[8].Name = "SearchExecuted";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[8].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[8].Value)).Value = base.Model.SearchExecuted;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[9] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[9].Name = "Code";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[9].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[9].Value)).Value = base.Model.SearchCriteria.Value.Code;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[10] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[10].Name = "Name";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[10].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[10].Value)).Value = base.Model.SearchCriteria.Value.Name;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[11] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[11].Name = "Description";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[11].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[11].Value)).Value = base.Model.SearchCriteria.Value.Description;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[12] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[12].Name = "State";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[12].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[12].Value)).Value = base.Model.SearchCriteria.Value.State;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[13] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[13].Name = "CompanyId";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[13].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[13].Value)).Value = base.Model.SearchCriteria.Value.CompanyId;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[14] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[14].Name = "CompanyIdText";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[14].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[14].Value)).Value = base.Model.CompanyIdText;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[15] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[15].Name = "MarketId";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[15].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[15].Value)).Value = base.Model.SearchCriteria.Value.MarketId;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[16] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[16].Name = "MarketIdText";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[16].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[16].Value)).Value = base.Model.MarketIdText;
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[17] = new MVCViewArgument();
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[17].Name = "PortalName";
                skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[17].Value = new MVCViewLiteralArgumentValue();
                ((MVCViewLiteralArgumentValue)(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr[17].Value)).Value = base.Model.SearchCriteria.Value.PortalName;
                onClick2.Arguments = new MVCViewArgumentCollection(skinManagementControllerGeneratedModelSkinSearchQueryResultSetModelValueNodeAr);
                mvcViewGridHeaderColumn2.OrderByButton.OnClick.Add(onClick2);
                mvcViewGridHeaderColumn2.Width = new Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn2);
                // The State column has header text, but DisplayOrderBy is false and no order-by
                // button or trigger is created, so it cannot be sorted from the header.
                mvcViewGridHeaderColumn3 = new MVCViewGridHeaderColumn("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_" +
                        "tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                mvcViewGridHeaderColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateC" +
                    "ol";
                mvcViewGridHeaderColumn3.Text = new StringValueWrapper("State");
                mvcViewGridHeaderColumn3.DisplayOrderBy = false;
                mvcViewGridHeaderColumn3.Width = new Unit("10%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn3);
                // The Edit and Detail columns each have a null key, empty text, no sorting and a
                // width of 1 percent. Their row cells hold links built by the per-cell
                // initializers.
                mvcViewGridHeaderColumn4 = new MVCViewGridHeaderColumn(null);
                mvcViewGridHeaderColumn4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCo" +
                    "l";
                mvcViewGridHeaderColumn4.Text = new StringValueWrapper("");
                mvcViewGridHeaderColumn4.DisplayOrderBy = false;
                mvcViewGridHeaderColumn4.Width = new Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn4);
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn5 = new MVCViewGridHeaderColumn(null);
                mvcViewGridHeaderColumn5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetai" +
                    "lCol";
                mvcViewGridHeaderColumn5.Text = new StringValueWrapper("");
                mvcViewGridHeaderColumn5.DisplayOrderBy = false;
                mvcViewGridHeaderColumn5.Width = new Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn5);
                // Sort arguments are appended only now, after all header columns exist. The value
                // is "Code" concatenated with what SwapSortOrder returns for the current
                // OrderParam. Name and Description make the same call, so all three triggers share
                // the suffix and differ only in the prefix.
                mvcViewElementCallActionTrigger0.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Code" + this.SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value) } });
                // The Code button's CSS class is chosen three ways. OrderParam CodeCol2 gives
                // OrderByButtonASC, CodeCol3 gives OrderByButtonDESC, and any other value,
                // including a sort on another column, gives the neutral OrderByButton. For
                // example, with OrderParam NameCol4, only Name shows ASC and the Code and
                // Description buttons stay neutral.
                if ((base.Model.SearchCriteria.Value.OrderParam.Value == SkinSearchOrderParamDataContract.CodeCol2))
                {
                    mvcViewGridHeaderColumn0.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if ((base.Model.SearchCriteria.Value.OrderParam.Value == SkinSearchOrderParamDataContract.CodeCol3))
                    {
                        mvcViewGridHeaderColumn0.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        mvcViewGridHeaderColumn0.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Name uses the same rule: NameCol4 maps to the ascending class, NameCol5 to the
                // descending class, and anything else to the neutral class.
                mvcViewElementCallActionTrigger1.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Name" + this.SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value) } });
                if ((base.Model.SearchCriteria.Value.OrderParam.Value == SkinSearchOrderParamDataContract.NameCol4))
                {
                    mvcViewGridHeaderColumn1.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if ((base.Model.SearchCriteria.Value.OrderParam.Value == SkinSearchOrderParamDataContract.NameCol5))
                    {
                        mvcViewGridHeaderColumn1.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        mvcViewGridHeaderColumn1.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Description uses the same rule, with DescriptionCol6 giving the ascending class
                // and DescriptionCol7 the descending class.
                mvcViewElementCallActionTrigger2.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Description" + this.SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value) } });
                if ((base.Model.SearchCriteria.Value.OrderParam.Value == SkinSearchOrderParamDataContract.DescriptionCol6))
                {
                    mvcViewGridHeaderColumn2.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if ((base.Model.SearchCriteria.Value.OrderParam.Value == SkinSearchOrderParamDataContract.DescriptionCol7))
                    {
                        mvcViewGridHeaderColumn2.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        mvcViewGridHeaderColumn2.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                if ((resultListRowCreator == null))
                {
                    // The grid calls this delegate with a row index and one result item. Each call
                    // builds a fresh row with six cells in header order: Code, Name, Description,
                    // State, Edit and Detail. Each cell's content comes from its own initializer,
                    // which receives the cell, the item and the row index.
                    resultListRowCreator = new MVCViewGridRowCreator<SkinSearchQueryResultSetModelValueNode>(delegate (int rowIdxResultList, SkinSearchQueryResultSetModelValueNode item) {
                        // The grid is read through the field when the delegate runs, and that
                        // field was set above, so every row attaches to this grid instance.
                        MVCViewGridRow mvcViewGridRow1 = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                        mvcViewGridRow1.Controller = this;
                        // The row takes the grid's IsVisible value, which is the delegate wrapper
                        // set above, so rows are shown or hidden by the same CustomSearchMode
                        // test.
                        mvcViewGridRow1.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        MVCViewGridColumn mvcViewGridColumn = new MVCViewGridColumn(mvcViewGridRow1, null);
                        // The cell Id is the header path with grdResultListtd_ in place of
                        // grdResultList_, while HeaderId repeats the header column's Id verbatim,
                        // tying the cell to its header.
                        mvcViewGridColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCodeC" +
                            "ol";
                        mvcViewGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeC" +
                            "ol";
                        mvcViewGridColumn.Width = new Unit("10%");
                        mvcViewGridRow1.Columns.Add(mvcViewGridColumn);
                        // The Code cell's span comes from a separate initializer that receives the
                        // parent cell, the current item and the row index, so everything specific
                        // to the item is decided there.
                        MVCViewSpan mvcViewSpan1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(mvcViewGridColumn, item, rowIdxResultList);
                        mvcViewGridColumn.Elements.Add(mvcViewSpan1);
                        MVCViewGridColumn mvcViewGridColumn1 = new MVCViewGridColumn(mvcViewGridRow1, null);
                        mvcViewGridColumn1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCo" +
                            "l";
                        mvcViewGridColumn1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCo" +
                            "l";
                        mvcViewGridColumn1.Width = new Unit("20%");
                        mvcViewGridRow1.Columns.Add(mvcViewGridColumn1);
                        // The Name, Description and State cells repeat this pattern, each with a
                        // span from its own initializer.
                        MVCViewSpan mvcViewSpan3 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(mvcViewGridColumn1, item, rowIdxResultList);
                        mvcViewGridColumn1.Elements.Add(mvcViewSpan3);
                        MVCViewGridColumn mvcViewGridColumn2 = new MVCViewGridColumn(mvcViewGridRow1, null);
                        mvcViewGridColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescri" +
                            "ptionCol";
                        mvcViewGridColumn2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescri" +
                            "ptionCol";
                        mvcViewGridColumn2.Width = new Unit("20%");
                        mvcViewGridRow1.Columns.Add(mvcViewGridColumn2);
                        MVCViewSpan mvcViewSpan5 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(mvcViewGridColumn2, item, rowIdxResultList);
                        mvcViewGridColumn2.Elements.Add(mvcViewSpan5);
                        MVCViewGridColumn mvcViewGridColumn3 = new MVCViewGridColumn(mvcViewGridRow1, null);
                        mvcViewGridColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateC" +
                            "ol";
                        mvcViewGridColumn3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateC" +
                            "ol";
                        mvcViewGridColumn3.Width = new Unit("10%");
                        mvcViewGridRow1.Columns.Add(mvcViewGridColumn3);
                        MVCViewSpan mvcViewSpan7 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(mvcViewGridColumn3, item, rowIdxResultList);
                        mvcViewGridColumn3.Elements.Add(mvcViewSpan7);
                        MVCViewGridColumn mvcViewGridColumn4 = new MVCViewGridColumn(mvcViewGridRow1, null);
                        mvcViewGridColumn4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCo" +
                            "l";
                        mvcViewGridColumn4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCo" +
                            "l";
                        mvcViewGridColumn4.Width = new Unit("1%");
                        mvcViewGridRow1.Columns.Add(mvcViewGridColumn4);
                        // The Edit and Detail cells hold links instead of spans, again built per
                        // item by their own initializers.
                        MVCViewLink mvcViewLink1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(mvcViewGridColumn4, item, rowIdxResultList);
                        mvcViewGridColumn4.Elements.Add(mvcViewLink1);
                        MVCViewGridColumn mvcViewGridColumn5 = new MVCViewGridColumn(mvcViewGridRow1, null);
                        mvcViewGridColumn5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetai" +
                            "lCol";
                        mvcViewGridColumn5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetai" +
                            "lCol";
                        mvcViewGridColumn5.Width = new Unit("1%");
                        mvcViewGridRow1.Columns.Add(mvcViewGridColumn5);
                        MVCViewLink mvcViewLink4 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(mvcViewGridColumn5, item, rowIdxResultList);
                        mvcViewGridColumn5.Elements.Add(mvcViewLink4);
                        // The finished row goes back to whoever called the delegate. Nothing is
                        // cached, so each call builds new row and cell objects.
                        return mvcViewGridRow1;
                    });
                }
                mvcViewGridRowCreator19 = resultListRowCreator;
                // The rows creator pairs the delegate with the MatchingResult node object as it is
                // at this moment. This differs from ValueNode above, which rereads the property
                // through its delegate.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SkinSearchQueryResultSetModelValueNode, SkinSearchQueryResultSetModel>(base.Model.MatchingResult, mvcViewGridRowCreator19);
                // The node identifier is set only when MatchingResult is non-null and enabled;
                // otherwise the node keeps whatever NodeId it already had.
                if ((((base.Model.MatchingResult != null) 
                            && base.Model.MatchingResult.IsEnabled) 
                            == true))
                {
                    // The identifier's Name is the same path string as the grid Id set at the top
                    // of this block, and the identifier is stored on the model node, so the node
                    // carries the grid's Id.
                    mvcViewElementNodeIdentifier3 = new MVCViewElementNodeIdentifier(base.Model.MatchingResult);
                    mvcViewElementNodeIdentifier3.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    base.Model.MatchingResult.NodeId = mvcViewElementNodeIdentifier3;
                }
            }
        }
    }
}
