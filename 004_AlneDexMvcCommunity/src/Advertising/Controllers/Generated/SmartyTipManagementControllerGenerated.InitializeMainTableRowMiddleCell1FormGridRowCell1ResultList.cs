/*
 * Builds, once per controller instance, the result-list grid of the tip management page and hooks
 * it to the search result held in Model.MatchingResult. The grid gets its visibility rule, two
 * paginators with a paging-style switch when a result exists, five header columns, an AJAX
 * order-by trigger on the Title header, and a row creator that turns each result item into a row
 * of five cells. Each cell's content comes from its own per-column initializer, which receives the
 * cell, the item and the row index. Finally the model node is tagged with the grid's id so model
 * and view element can be matched.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using MVCControllerBase = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
    using AlneDex.Mvc.Community.Advertising.Models;
    using Unit = System.Web.UI.WebControls.Unit;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using StringValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper;
    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementModel>
    {
        /// <summary>
        /// Fills the _tblMainTable…GrdResultList field. The parent cell field _tblMainTable…TdCell1
        /// is read as ParentElement, so it should already be set when this runs. The
        /// change-paging-style link field is filled by a call made from inside this method.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        { Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper_
            = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // All setup sits inside this null check. A second call on the same controller returns
            // at once and keeps the grid, paginators and triggers built the first time, with the
            // argument values captured then.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            { _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Advertising.SmartyTipManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), Id = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), ValueNode = (System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(() =>
                {
                    // ValueNode is a lambda, so the grid reaches the result node through the model
                    // each time it asks rather than holding a node fixed at construction.
                    return Model.MatchingResult;
                })), IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<bool>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>((System.Func<System.Nullable<bool>>)(() =>
                {
                    // Visibility is wrapped as a delegate and read from the model when asked. The
                    // grid shows only while the CustomSearchMode flag is false, for example true
                    // gives false and hides the grid. Each row later reuses this same wrapper.
                    return (System.Nullable<bool>)(!Model.CustomSearchMode.Value.Value);
                }))), ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1), HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(stringValueWrapper_), Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(stringValueWrapper_), TableCssClass = (string)("FenlalioGrid"), IsSelectable = (bool)(false) }
                // HelpText and Title above share one empty StringValueWrapper instance, and
                // IsSelectable false gives rows no selection state.
                ;
                // Paginators and the paging-style link are only added when a result set exists.
                // With a null Value the grid has no paginator and no ChangePagingStyleButton,
                // though the header columns and row creator below are still set up.
                if (Model.MatchingResult.Value != null)
                { _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.IMVCViewPaginator)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList))
                { PostBackTrigger = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                    { AreaName = (string)(AREA_NAME), ActionName = (string)("ResultListGoToPage"), ControllerName = (string)("SmartyTipManagement"), Arguments = GetAllMvcViewArguments() }) }
                )));
                    // A second paginator over the same count and "has more" flag, read from the
                    // result at this moment. Both paginators post back to ResultListGoToPage on
                    // SmartyTipManagement, carrying the arguments returned by
                    // GetAllMvcViewArguments at construction time.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid mVCViewGradualBindPaginatorGrid_resultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList))
                { PostBackTrigger = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                    { AreaName = (string)(AREA_NAME), ActionName = (string)("ResultListGoToPage"), ControllerName = (string)("SmartyTipManagement"), Arguments = GetAllMvcViewArguments() }) }
                ;
                    // The numbered paginator was added first and this gradual-bind one second.
                    // Both stay in Paginators so the grid can switch between them.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.IMVCViewPaginator)(mVCViewGradualBindPaginatorGrid_resultList)));
                    // The gradual-bind paginator is made active here without reading
                    // Model.CurrentPagingStyle. Any switch to the numbered one has to happen
                    // elsewhere, through the paging-style button.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.IMVCViewPaginator)(mVCViewGradualBindPaginatorGrid_resultList);
                // The link must be initialized before the next line reads its field, otherwise
                // ChangePagingStyleButton would be set to whatever the field held before, possibly
                // null.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                } Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger mVCViewElementCallActionTrigger_titleCol
                    = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    { AreaName = (string)(AREA_NAME), ControllerName = (string)("SmartyTipManagement"), ActionName = (string)("ResultListOrderBy"), UseAjax = true, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("columnId"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)("TitleCol")}) }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("AllWords2Search"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)(Model.SearchCriteria.Value.AllWords2Search)}) }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("PageNumber"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)(Model.PageNumber)}) }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("StartIdx"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)(Model.SearchCriteria.Value.StartIdx)}) }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("EndIdx"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)(Model.SearchCriteria.Value.EndIdx)}) }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("CurrentPagingStyle"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)(Model.CurrentPagingStyle)}) }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("DisplayAdvancedParams"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)(Model.DisplayAdvancedParams)}) }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("OrderParam"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)(Model.SearchCriteria.Value.OrderParam)}) }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("SearchExecuted"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)(Model.SearchExecuted)}) }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("Title"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)(Model.SearchCriteria.Value.Title)}) }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("TipDescription"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)(Model.SearchCriteria.Value.TipDescription)}) }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("LanguageCode"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)(Model.SearchCriteria.Value.LanguageCode)}) }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            { Name = (string)("State"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                            { Value = (object)(Model.SearchCriteria.Value.State)}) } }
                    ) }
                    /*End of initializer item*/ ;
                // The order-by trigger built just above is an AJAX call to ResultListOrderBy with
                // columnId "TitleCol" and literal copies of the current search criteria, page
                // number, paging style and flags. These values are fixed when the grid is built,
                // not when the button is clicked. The Title header gets an order-by button whose
                // text is a non-breaking space, so its look comes from the CSS class set below,
                // and whose OnClick holds that trigger.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn mVCViewGridHeaderColumn_
                    = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol")
                    { Id = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleCol"), Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Title")), DisplayOrderBy = (bool)(true), OrderByButton = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(((string)null))
                    { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;")), OnClick = { mVCViewElementCallActionTrigger_titleCol } }) }
                ;
                // Header columns are added in the order Title, Languages, Status, Edit, Detail.
                // The row creator adds cells in this same order with HeaderId values matching
                // these header Ids, so both lists must be changed together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mVCViewGridHeaderColumn_);
                // Languages is a plain header: DisplayOrderBy false means no order-by button, and
                // no trigger is attached.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThLanguagesCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLanguagesCol")
                    { Id = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLanguagesCol"), Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Languages")), DisplayOrderBy = (bool)(false) }
                    /*End of initializer item*/ ;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThLanguagesCol);
                // The header text reads "Status" while the ids and the cell initializer use State.
                // Only the visible text differs.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
                    { Id = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol"), Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Status")), DisplayOrderBy = (bool)(false) }
                    /*End of initializer item*/ ;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThStateCol);
                // The Edit and Detail headers get a null resource key, empty text and a 1% width.
                // That keeps these link columns as narrow as their content, and the row cells
                // below repeat the same width.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEditCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(((string)null))
                    { Id = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol"), Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")), DisplayOrderBy = (bool)(false), Width = (System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("1%")) }
                    /*End of initializer item*/ ;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThEditCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDetailCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(((string)null))
                    { Id = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol"), Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")), DisplayOrderBy = (bool)(false), Width = (System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("1%")) }
                    /*End of initializer item*/ ;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThDetailCol);
                // The sort argument is appended after the trigger is already referenced by the
                // button's OnClick. The button holds that same trigger instance, so the click
                // still sends it. Its value is "Title" followed by whatever SwapSortOrder returns
                // for the current order.
                mVCViewElementCallActionTrigger_titleCol.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    { Name = (string)("sort"), Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                    { Value = (object)((@"Title") + (SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)))}) }
                );
                // The current order picks the button's CSS class: TitleASC gives OrderByButtonASC
                // and TitleDESC gives OrderByButtonDESC. A null order, or one on any other field,
                // falls through to the neutral OrderByButton.
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract.TitleASC && Model.SearchCriteria.Value.OrderParam.Value.HasValue)
                { mVCViewGridHeaderColumn_.OrderByButton.CssClass = "OrderByButtonASC"; }

                else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract.TitleDESC && Model.SearchCriteria.Value.OrderParam.Value.HasValue)
                { mVCViewGridHeaderColumn_.OrderByButton.CssClass = "OrderByButtonDESC"; }

                else
                { mVCViewGridHeaderColumn_.OrderByButton.CssClass = "OrderByButton"; }

                // The creator is only defined here. It runs later, once per result item, receiving
                // the row index and the item. Each call builds a fresh row and its five cells, so
                // nothing is shared between rows except the grid and its visibility wrapper.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<SmartyTipIndexedSearchQueryResultSetModelValueNode> mvcVGRCS = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<SmartyTipIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                {
                    // The row takes the grid's IsVisible wrapper object itself, so every row is
                    // hidden and shown together with the grid by the same CustomSearchMode rule.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow mVCViewGridRow_resultListRow =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
                    { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<bool>>)(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible) }
                    /*End of initializer item*/ ;
                    // Each cell is created with its row as parent and is added to the row's
                    // Columns before its content is built. The content initializer then receives a
                    // cell already attached to the row.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn mVCViewGridColumn_thTitleCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(mVCViewGridRow_resultListRow, ((string)(null)))
                        { Id = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTitleCol"), HeaderId = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleCol") }
                        /*End of initializer item*/ ;
                        mVCViewGridRow_resultListRow.Columns.Add(mVCViewGridColumn_thTitleCol);
                        {
                            // The Title cell content is a span from its per-column initializer.
                            // The item is passed as the typed result node and the index as the row
                            // number, which that initializer can use to tell rows apart.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewSpan_titleCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTitleColMatchingResultTitleElement(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn)(mVCViewGridColumn_thTitleCol)), ((SmartyTipIndexedSearchQueryResultSetModelValueNode)(item)), ((int)(rowIdxResultList)));
                            mVCViewGridColumn_thTitleCol.Elements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(mVCViewSpan_titleCol));
                            // The Languages cell repeats the same pattern: create the cell, attach
                            // it to the row, then add the span its initializer returns.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn mVCViewGridColumn_thLanguagesCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(mVCViewGridRow_resultListRow, ((string)(null)))
                            { Id = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLanguagesCol"), HeaderId = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLanguagesCol") }
                            /*End of initializer item*/ ;
                            mVCViewGridRow_resultListRow.Columns.Add(mVCViewGridColumn_thLanguagesCol);
                            // Languages content comes from its own initializer, with the same
                            // cell, item and index arguments as the Title cell.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewSpan_languagesCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLanguagesColMatchingResultLanguagesElement(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn)(mVCViewGridColumn_thLanguagesCol)), ((SmartyTipIndexedSearchQueryResultSetModelValueNode)(item)), ((int)(rowIdxResultList)));
                            mVCViewGridColumn_thLanguagesCol.Elements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(mVCViewSpan_languagesCol));
                            // The State cell goes under the header whose text reads "Status".
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn mVCViewGridColumn_thStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(mVCViewGridRow_resultListRow, ((string)(null)))
                            { Id = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol"), HeaderId = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol") }
                            /*End of initializer item*/ ;
                            mVCViewGridRow_resultListRow.Columns.Add(mVCViewGridColumn_thStateCol);
                            // State content is again a span from its dedicated initializer, built
                            // per item.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewSpan_stateCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn)(mVCViewGridColumn_thStateCol)), ((SmartyTipIndexedSearchQueryResultSetModelValueNode)(item)), ((int)(rowIdxResultList)));
                            mVCViewGridColumn_thStateCol.Elements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(mVCViewSpan_stateCol));
                            // The Edit cell repeats the header's 1% width so the column stays
                            // narrow in the body as well as in the header.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn mVCViewGridColumn_thEditCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(mVCViewGridRow_resultListRow, ((string)(null)))
                            { Id = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol"), HeaderId = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol"), Width = (System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("1%")) }
                            /*End of initializer item*/ ;
                            mVCViewGridRow_resultListRow.Columns.Add(mVCViewGridColumn_thEditCol);
                            // Edit and Detail hold links rather than spans. Their initializers get
                            // the item and row index, so each link can be built for its own row's
                            // tip.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink mVCViewLink_mainTableChoiceColEditColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn)(mVCViewGridColumn_thEditCol)), ((SmartyTipIndexedSearchQueryResultSetModelValueNode)(item)), ((int)(rowIdxResultList)));
                            mVCViewGridColumn_thEditCol.Elements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(mVCViewLink_mainTableChoiceColEditColLinkElement));
                            // The Detail cell is last, matching the header order.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn mVCViewGridColumn_thDetailCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(mVCViewGridRow_resultListRow, ((string)(null)))
                            { Id = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol"), HeaderId = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol"), Width = (System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("1%")) }
                            /*End of initializer item*/ ;
                            mVCViewGridRow_resultListRow.Columns.Add(mVCViewGridColumn_thDetailCol);
                            // The Detail link is attached last, after which the lambda returns the
                            // finished row to the grid.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink mVCViewLink_mainTableChoiceColDetailColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn)(mVCViewGridColumn_thDetailCol)), ((SmartyTipIndexedSearchQueryResultSetModelValueNode)(item)), ((int)(rowIdxResultList)));
                            mVCViewGridColumn_thDetailCol.Elements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(mVCViewLink_mainTableChoiceColDetailColLinkElement));
                        } return mVCViewGridRow_resultListRow;
                    }
                    );
                    // The rows creator pairs the result collection with the per-item creator. The
                    // cast needs MatchingResult to be a MVCModelValueNodeCollectionBase of these
                    // node and model types, otherwise it throws InvalidCastException. The creator
                    // is set whether or not a result Value existed above.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewGridRowsCreator)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<SmartyTipIndexedSearchQueryResultSetModelValueNode, SmartyTipIndexedSearchQueryResultSetModel>((Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<SmartyTipIndexedSearchQueryResultSetModelValueNode, SmartyTipIndexedSearchQueryResultSetModel>)(Model.MatchingResult), mvcVGRCS))
                    ; if (!ReferenceEquals((Model.MatchingResult), null) && Model.MatchingResult.IsEnabled)
                    { Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(Model.MatchingResult)))
                        { Name = (string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") }
                        // Only for a non-null, enabled result node, the node's NodeId is set to an
                        // identifier named with the grid's id string. That ties the model node to
                        // this grid, and a disabled node keeps whatever NodeId it had.
                        ; Model.MatchingResult.NodeId = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)(mVCViewElementNodeIdentifier); }
            }
        }
    }
}
