/*
 * Builds, once per controller instance, the result grid of the video tutorial management page and
 * hooks it to the model's MatchingResult node. The grid gets numbered and gradual-binding
 * paginators when a result set exists. It gets six header columns, two of which carry Ajax
 * order-by triggers, and a row creator that turns each result item into a row of six cells. The
 * order-by triggers copy the current search criteria into literal arguments when the grid is
 * built. A sort argument and a CSS class that both depend on the current OrderParam are then added
 * to those two triggers.
 */
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementModel>
    {
        /// <summary>
        /// Fills the grid field only when it is still null, so a second call on the same controller
        /// does nothing and keeps the first build. Callers that need the grid to reflect changed
        /// model values must make sure the field is null before calling. The parent cell field must
        /// already be set, because it is read into ParentElement during construction.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // One wrapper instance is shared by HelpText and Title, so both read the same empty
            // string.
            var defaultWrapper = new StringValueWrapper("");
            
            // The whole build sits inside this check, including paginators, headers, triggers and
            // row creator, so none of it runs when the grid already exists.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // The first constructor string and the Id both follow the element path of the page
                // layout. The Id is also reused as the node identifier name further down.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () => Model.MatchingResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = defaultWrapper, Title = defaultWrapper, TableCssClass = "FenlalioGrid", IsSelectable = false
                };
                // Paginators and the paging-style link are only created when the result node holds
                // a value. With no result set the grid has no paginators and no
                // ChangePagingStyleButton. Both paginators read the child count and
                // HasMoreChildNodes once, at this point.
                if(Model.MatchingResult.Value != null)
                {
                // create paginator for displaying buttons with page number
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
    {
        PostBackTrigger = new MVCViewElementPostBackTrigger
        {
            AreaName = AREA_NAME,
            ActionName = "ResultListGoToPage",
            ControllerName = "VideoTutorialManagement",
            Arguments = this.GetAllMvcViewArguments()
        }
}
);

                    // create paginator for gradual binding
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
    {
     PostBackTrigger = new MVCViewElementPostBackTrigger
     {
         AreaName = AREA_NAME,
         ActionName = "ResultListGoToPage",
         ControllerName = "VideoTutorialManagement",
         Arguments = this.GetAllMvcViewArguments()
     }
}
);
                    // Index 1 selects the second paginator added above, the gradual-binding one,
                    // as long as the new grid's collection was empty before the two Adds.
                    // Reordering the Adds would make the numbered paginator active instead.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators[1];

                    // This call must come before the next line, because the next line reads the
                    // link field that this call is expected to fill.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The grid only keeps a reference to the link, so the link has to exist by now
                    // or the button is left null.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The PageId order-by trigger calls ResultListOrderBy over Ajax. It carries
                // thirteen literal arguments: the column id followed by the current search and
                // paging state, so the order-by action gets back the full criteria. A fourteenth
                // argument, sort, is added after the headers are built.
                MVCViewElementCallActionTrigger ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPageIdColOrderByTrigger = new MVCViewElementCallActionTrigger
 {
     AreaName = AREA_NAME, ControllerName = "VideoTutorialManagement", ActionName = "ResultListOrderBy",
     UseAjax = true,
     Arguments = new MVCViewArgumentCollection(new[] {
         new MVCViewArgument{
             // columnId tells the action which header was clicked. Here it is "PageIdCol", while
             // the State trigger sends "StateCol".
             Name = "columnId",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = "PageIdCol"
             }
         }, new MVCViewArgument{
             Name = "AllWords2Search",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.AllWords2Search
             }
         }, new MVCViewArgument{
             Name = "PageNumber",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.PageNumber
             }
         }, new MVCViewArgument{
             Name = "StartIdx",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.StartIdx
             }
         }, new MVCViewArgument{
             Name = "EndIdx",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.EndIdx
             }
         }, new MVCViewArgument{
             Name = "CurrentPagingStyle",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.CurrentPagingStyle
             }
         }, new MVCViewArgument{
             Name = "DisplayAdvancedParams",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.DisplayAdvancedParams
             }
         }, new MVCViewArgument{
             Name = "OrderParam",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.OrderParam
             }
         }, new MVCViewArgument{
             Name = "SearchExecuted",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchExecuted
             }
         }, new MVCViewArgument{
             Name = "PageId",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.PageId
             }
         }, new MVCViewArgument{
             Name = "Message",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.Message
             }
         }, new MVCViewArgument{
             Name = "State",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.State
             }
         }, new MVCViewArgument{
             Name = "Language",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.Language
             }
         } })
 };
                // The PageId header shows an order-by button whose OnClick holds the trigger
                // object built above. Its CSS class is left unset here and is chosen later from
                // the current OrderParam.
                MVCViewGridHeaderColumn ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPageIdCol = new MVCViewGridHeaderColumn("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageIdCol")
                            {
                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageIdCol",
                                Text = new StringValueWrapper("PageId"),
                                DisplayOrderBy = true,
                                OrderByButton = new MVCViewButton(null)
                                {
                                  Controller = this,
                                  Text = new StringValueWrapper("&nbsp;"),
                                
                                OnClick = {
 ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPageIdColOrderByTrigger
}

                                }, Width = new Unit("10%")

                            };

                // Header columns are added in display order, and each row later adds its cells in
                // this same order. The headers run PageId, Message, State, Language, Edit, Detail,
                // with widths of 10, 20, 20, 10, 1 and 1 percent, which total 62 percent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPageIdCol);

                // Message has DisplayOrderBy set to false and no trigger, so it cannot be sorted
                // from the header.
                MVCViewGridHeaderColumn ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdMessageCol = new MVCViewGridHeaderColumn("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMessageCol")
                            {
                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMessageCol",
                                Text = new StringValueWrapper("Message"),
                                DisplayOrderBy = false, Width = new Unit("20%")

                            };

                // This header's Id, ending in thMessageCol, is matched by the HeaderId of the
                // Message cell in each row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdMessageCol);

                // The State trigger repeats the PageId trigger argument for argument, apart from
                // the columnId value. A change to the shared search arguments therefore has to be
                // made in both places.
                MVCViewElementCallActionTrigger ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColOrderByTrigger = new MVCViewElementCallActionTrigger
 {
     AreaName = AREA_NAME, ControllerName = "VideoTutorialManagement", ActionName = "ResultListOrderBy",
     UseAjax = true,
     Arguments = new MVCViewArgumentCollection(new[] {
         new MVCViewArgument{
             // "StateCol" identifies the State header to the order-by action.
             Name = "columnId",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = "StateCol"
             }
         }, new MVCViewArgument{
             Name = "AllWords2Search",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.AllWords2Search
             }
         }, new MVCViewArgument{
             Name = "PageNumber",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.PageNumber
             }
         }, new MVCViewArgument{
             Name = "StartIdx",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.StartIdx
             }
         }, new MVCViewArgument{
             Name = "EndIdx",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.EndIdx
             }
         }, new MVCViewArgument{
             Name = "CurrentPagingStyle",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.CurrentPagingStyle
             }
         }, new MVCViewArgument{
             Name = "DisplayAdvancedParams",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.DisplayAdvancedParams
             }
         }, new MVCViewArgument{
             Name = "OrderParam",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.OrderParam
             }
         }, new MVCViewArgument{
             Name = "SearchExecuted",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchExecuted
             }
         }, new MVCViewArgument{
             Name = "PageId",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.PageId
             }
         }, new MVCViewArgument{
             Name = "Message",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.Message
             }
         }, new MVCViewArgument{
             Name = "State",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.State
             }
         }, new MVCViewArgument{
             Name = "Language",
             Value = new MVCViewLiteralArgumentValue
             {
                 Value = Model.SearchCriteria.Value.Language
             }
         } })
 };
                // The State header is the second and last sortable header. Its button's OnClick
                // holds the State trigger, and its CSS class is set from OrderParam below.
                MVCViewGridHeaderColumn ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol = new MVCViewGridHeaderColumn("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
                            {
                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                                Text = new StringValueWrapper("State"),
                                DisplayOrderBy = true,
                                OrderByButton = new MVCViewButton(null)
                                {
                                  Controller = this,
                                  Text = new StringValueWrapper("&nbsp;"),
                                
                                OnClick = {
 ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColOrderByTrigger
}

                                }, Width = new Unit("20%")

                            };

                // State is added third, between Message and Language, matching the cell order in
                // the row creator.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol);

                // Language cannot be sorted and has no order-by button.
                MVCViewGridHeaderColumn ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLanguageCol = new MVCViewGridHeaderColumn("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLanguageCol")
                            {
                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLanguageCol",
                                Text = new StringValueWrapper("Language"),
                                DisplayOrderBy = false, Width = new Unit("10%")

                            };

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdLanguageCol);

                // The Edit header has a null name and empty text, so it shows only a narrow 1
                // percent column above each row's edit link.
                MVCViewGridHeaderColumn ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol = new MVCViewGridHeaderColumn(null)
                            {
                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                                Text = new StringValueWrapper(""),
                                DisplayOrderBy = false, Width = new Unit("1%")

                            };

                // Edit is the fifth header and pairs with each row's edit-link cell through the
                // thEditCol Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditCol);

                // The Detail header is built like the Edit header: null name, empty text, 1
                // percent width.
                MVCViewGridHeaderColumn ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol = new MVCViewGridHeaderColumn(null)
                            {
                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                                Text = new StringValueWrapper(""),
                                DisplayOrderBy = false, Width = new Unit("1%")

                            };

                // Detail is the last header, matching the last cell the row creator adds.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol);

                    // This sort argument is added after the trigger was placed in the button's
                    // OnClick. It still reaches the click, because OnClick holds this same trigger
                    // object. Its value joins "PageId" with whatever SwapSortOrder returns for the
                    // current OrderParam.
                    ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPageIdColOrderByTrigger.Arguments.Add(new MVCViewArgument
                                 {
                                     Name = "sort",
                                     Value = new MVCViewLiteralArgumentValue { Value = "PageId" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) }
                                 });
                    // The PageId button class follows the current order. PageIdAsc gives
                    // OrderByButtonASC and PageIdDesc gives OrderByButtonDESC.
                    switch(Model.SearchCriteria.Value.OrderParam.Value)
                    {
                        case VideoTutorialSearchOrderParamDataContract.PageIdAsc:
                            ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPageIdCol.OrderByButton.CssClass = "OrderByButtonASC";
                            break;
                        case VideoTutorialSearchOrderParamDataContract.PageIdDesc:
                            ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPageIdCol.OrderByButton.CssClass = "OrderByButtonDESC";
                            break;
                        // Any order on another column, for example ActivationStateAsc, leaves the
                        // PageId button with the neutral OrderByButton class.
                        default:
                            ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPageIdCol.OrderByButton.CssClass = "OrderByButton";
                            break;
                    }
                    // The State column's sort value starts with "ActivationState", not "State",
                    // with the SwapSortOrder result appended in the same way as for PageId.
                    ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColOrderByTrigger.Arguments.Add(new MVCViewArgument
                                 {
                                     Name = "sort",
                                     Value = new MVCViewLiteralArgumentValue { Value = "ActivationState" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) }
                                 });
                    // The State button is checked against the same OrderParam. At most one of the
                    // two buttons can show a direction, because OrderParam holds a single value.
                    switch(Model.SearchCriteria.Value.OrderParam.Value)
                    {
                        // Example: with OrderParam equal to ActivationStateAsc, the State button
                        // gets OrderByButtonASC and the PageId switch above falls to its default,
                        // OrderByButton.
                        case VideoTutorialSearchOrderParamDataContract.ActivationStateAsc:
                            ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                            break;
                        case VideoTutorialSearchOrderParamDataContract.ActivationStateDesc:
                            ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                            break;
                        // Every OrderParam value other than the two ActivationState ones leaves
                        // the State button neutral, including PageIdAsc and PageIdDesc.
                        default:
                            ui_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateCol.OrderByButton.CssClass = "OrderByButton";
                            break;
                    }
                // This delegate receives a row index and one result item and returns one finished
                // row. It builds six cells in header order, and each cell's HeaderId matches the
                // Id of the header above it. Cell content comes from one initializer per column,
                // called with the new cell, the item and the index.
                MVCViewGridRowCreator<VideoTutorialSearchQueryResultSetModelValueNode> ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListRowCreator = new MVCViewGridRowCreator<VideoTutorialSearchQueryResultSetModelValueNode>((int rowIdxResultList, VideoTutorialSearchQueryResultSetModelValueNode item) =>
                {
                    // The row uses the grid's IsVisible wrapper object, so rows follow the same
                    // CustomSearchMode condition as the grid itself.
                    var row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
                                  {
                                      Controller = this,
                                      IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible,
                                  };
                    
                    // column for "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPageIdCol"
                    var ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thPageIdCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPageIdCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageIdCol",
                        Width = new Unit("10%")
                    };
                    // Each cell is added to the row before its content is built and attached. The
                    // content initializer therefore receives a cell that already belongs to the
                    // row.
                    row.Columns.Add(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thPageIdCol);
                    
                    // The PageId content is produced from this item and row index. The returned
                    // element is then added to the cell's Elements on the next line.
                    var ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListPageIdColSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageIdColMatchingResultPageIdElement(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thPageIdCol, item, rowIdxResultList);
                    
                    // Without this Add the PageId cell would render empty, because the initializer
                    // result is only held in a local.
                    ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thPageIdCol.Elements.Add(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListPageIdColSpan);
                    
                    // column for "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thMessageCol"
                    var ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListMessageCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thMessageCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thMessageCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMessageCol",
                        Width = new Unit("20%")
                    };
                    row.Columns.Add(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListMessageCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thMessageCol);
                    
                    // The Message content is built the same way, from the Message column cell, the
                    // item and the row index.
                    var ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListMessageColSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMessageColMatchingResultMessageElement(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListMessageCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thMessageCol, item, rowIdxResultList);
                    
                    ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListMessageCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thMessageCol.Elements.Add(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListMessageColSpan);
                    
                    // column for "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol"
                    var ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListStateCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thStateCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                        Width = new Unit("20%")
                    };
                    row.Columns.Add(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListStateCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thStateCol);
                    
                    // The State content is built from this item into the third cell.
                    var ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListStateColSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListStateCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thStateCol, item, rowIdxResultList);
                    
                    ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListStateCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thStateCol.Elements.Add(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListStateColSpan);
                    
                    // column for "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLanguageCol"
                    var ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListLanguageCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thLanguageCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLanguageCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLanguageCol",
                        Width = new Unit("10%")
                    };
                    row.Columns.Add(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListLanguageCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thLanguageCol);
                    
                    // The Language content goes into the fourth cell, which is 10 percent wide
                    // like its header.
                    var ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListLanguageColSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLanguageColMatchingResultLanguageElement(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListLanguageCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thLanguageCol, item, rowIdxResultList);
                    
                    ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListLanguageCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thLanguageCol.Elements.Add(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListLanguageColSpan);
                    
                    // column for "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol"
                    var ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListEditCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thEditCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                        Width = new Unit("1%")
                    };
                    row.Columns.Add(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListEditCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thEditCol);
                    
                    // The Edit cell holds a link element rather than a text element, again built
                    // from the item and row index.
                    var ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListEditColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListEditCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thEditCol, item, rowIdxResultList);
                    
                    ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListEditCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thEditCol.Elements.Add(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListEditColLink);
                    
                    // column for "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol"
                    var ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListDetailCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thDetailCol = new MVCViewGridColumn(row, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                        Width = new Unit("1%")
                    };
                    row.Columns.Add(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListDetailCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thDetailCol);
                    
                    // The Detail cell, the last one, also holds a link built by its own
                    // initializer.
                    var ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListDetailColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListDetailCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thDetailCol, item, rowIdxResultList);
                    
                    ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListDetailCol_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thDetailCol.Elements.Add(ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListDetailColLink);

                    // The row is returned with its six cells filled. The grid's row creator below
                    // decides when and for which items this delegate is called.
                    return row;
                });

                // The collection row creator pairs the MatchingResult node with the per-row
                // delegate, so rows are created from that node's items whenever the grid asks for
                // them.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<VideoTutorialSearchQueryResultSetModelValueNode, VideoTutorialSearchQueryResultSetModel>(Model.MatchingResult, ui_tblMainTableTrRowMiddleCell1FormGridRowCell1ResultListRowCreator);
                            // ReferenceEquals checks for null without going through any ==
                            // operator the node type might overload. A disabled result node gets
                            // no identifier.
                            if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                            {
                            	// The identifier wraps the MatchingResult node itself.
                            	var ui_tblMainTableRowMiddleCell1FormGridRowCell1ResultList_NodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                            	// The identifier name is set to the grid's Id string, which ties
                            	// the node to the grid element.
                            	ui_tblMainTableRowMiddleCell1FormGridRowCell1ResultList_NodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                            	// Setting NodeId on the model node is the last step, after the row
                            	// creator has been attached to the same node.
                            	Model.MatchingResult.NodeId = ui_tblMainTableRowMiddleCell1FormGridRowCell1ResultList_NodeIdentifier;
                            }
            }
        }
    }
}
