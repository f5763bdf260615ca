/*
 * Lazily builds the ad zone search result grid and binds it to the `Model.MatchingResult` node.
 * The grid field doubles as the "already built" flag, so the body runs once per controller
 * instance. When a result set exists, two paginators and a paging-style toggle are attached to the
 * grid. Next come six header columns, the Ajax sort triggers and sort-button CSS for Name and
 * Width, and a row-creator delegate. That delegate builds one six-cell row per result item through
 * the per-column element initializers. Finally, when the result node is enabled, it is tagged with
 * an identifier named after the grid.
 */
#region

using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
#endregion


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {
        /// <summary>
        /// Safe to call repeatedly: only the first call builds anything. Every later call returns
        /// at the guard, so paginators and header columns are never added twice.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // A non-null field means the grid and all its parts already exist. Without this
            // return, the header columns and paginators would be appended again to a freshly built
            // grid.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
            {
                return;
            }
            // These are declared outside the result-set branch but only assigned inside it. When
            // `MatchingResult.Value` is null, they stay unassigned and unused.
            MVCViewNumberedPaginatorGrid numberedPaginator;
            MVCViewGradualBindPaginatorGrid gradualBindPaginator;
            // One wrapper instance is shared by both `HelpText` and `Title`. As a result, both
            // show the same empty string.
            var emptyText = new StringValueWrapper("");
            // `ValueNode` and `IsVisible` are lambdas, so they read the model when the framework
            // evaluates them, not now. For example, the grid is shown while `CustomSearchMode`
            // holds false and hidden while it holds true. `ParentElement` reads the parent cell
            // field at this moment, so that field must be initialized before this method runs or
            // the grid gets a null parent.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                ValueNode = () => Model.MatchingResult,
                IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                HelpText = emptyText,
                Title = emptyText,
                TableCssClass = "VortalGrid",
                IsSelectable = false
            };
            // Paging is only wired when a result set exists. Both paginators are sized from the
            // same `ChildNodesCount` and `HasMoreChildNodes` values of that set. With no result
            // set, the grid gets no paginators and no paging-style button.
            if (Model.MatchingResult.Value != null)
            {
                // A numbered paginator posts back to the `ResultListGoToPage` action of this
                // controller in `AREA_NAME`. It carries the arguments returned by
                // `GetAllMvcViewArguments` at this point in the build.
                numberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model
                    .MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                {
                    PostBackTrigger =
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = AREA_NAME,
                        ActionName = "ResultListGoToPage",
                        ControllerName = "AdZoneManagement",
                        Arguments = GetAllMvcViewArguments()
                    }
                };
                // Both paginators go into the grid's `Paginators` collection. Only the one
                // assigned to `ActivePaginator` below is the active one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(
                    numberedPaginator);
                // The gradual-bind paginator targets the same `ResultListGoToPage` action with its
                // own argument set. This keeps the two paging styles interchangeable on the server
                // side.
                gradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model
                    .MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                {
                    PostBackTrigger =
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = AREA_NAME,
                        ActionName = "ResultListGoToPage",
                        ControllerName = "AdZoneManagement",
                        Arguments = GetAllMvcViewArguments()
                    }
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(
                    gradualBindPaginator);
                // Gradual bind is the default active style. The numbered paginator stays
                // registered so the paging-style toggle can switch to it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator =
                    gradualBindPaginator;
                // This must run before the next assignment, because it is what fills the
                // change-paging-style link field. Reversing the two steps would hand the grid
                // whatever that field held before.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton =
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
            }
            // Ajax call to `ResultListOrderBy` with `columnId` `NameCol`. The remaining arguments
            // repeat the current search words, paging values, display flags, order parameter and
            // the `Name`, width, height and type criteria from the model. The `sort` argument is
            // not in this list; it is appended further down, once the new sort value is computed.
            var nameOrderByTrigger = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "AdZoneManagement", ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection(new[] {new MVCViewArgument{Name="columnId", Value=new MVCViewLiteralArgumentValue{Value="NameCol"}}, new MVCViewArgument{Name="AllWords2Search", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument{Name="PageNumber", Value=new MVCViewLiteralArgumentValue{Value=Model.PageNumber}}, new MVCViewArgument{Name="StartIdx", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument{Name="EndIdx", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument{Name="CurrentPagingStyle", Value=new MVCViewLiteralArgumentValue{Value=Model.CurrentPagingStyle}}, new MVCViewArgument{Name="DisplayAdvancedParams", Value=new MVCViewLiteralArgumentValue{Value=Model.DisplayAdvancedParams}}, new MVCViewArgument{Name="OrderParam", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument{Name="SearchExecuted", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchExecuted}}, new MVCViewArgument{Name="Name", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.Name}}, new MVCViewArgument{Name="MinimumWidth", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.MinimumWidth}}, new MVCViewArgument{Name="MaximumWidth", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.MaximumWidth}}, new MVCViewArgument{Name="MinimumHeight", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.MinimumHeight}}, new MVCViewArgument{Name="MaximumHeight", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.MaximumHeight}}, new MVCViewArgument{Name="AllowedTypes", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.AllowedTypes}}, })};
            // Sortable header for the name column. Its order-by button renders a non-breaking
            // space and fires the name trigger on click. The button's CSS class is left unset here
            // and is chosen further down from the current `OrderParam`.
            var nameHeaderColumn = new MVCViewGridHeaderColumn(
                "Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                Text = new StringValueWrapper("Type Name"),
                DisplayOrderBy = true,
                OrderByButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Text = new StringValueWrapper("&nbsp;"),
                    OnClick =
                    {
                        nameOrderByTrigger
                    }
                }
            };
            // Headers are added in the same order the row creator adds cells: Name, Width, Height,
            // Activation State, Edit, Ad Zone Detail. Each cell points back to its header through
            // `HeaderId`.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(
                nameHeaderColumn);
            // Same argument list as the name trigger except that `columnId` is `WidthCol`. The two
            // triggers differ only in which column the `ResultListOrderBy` action is told to sort.
            var widthOrderByTrigger = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "AdZoneManagement", ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection(new[] {new MVCViewArgument{Name="columnId", Value=new MVCViewLiteralArgumentValue{Value="WidthCol"}}, new MVCViewArgument{Name="AllWords2Search", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument{Name="PageNumber", Value=new MVCViewLiteralArgumentValue{Value=Model.PageNumber}}, new MVCViewArgument{Name="StartIdx", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument{Name="EndIdx", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument{Name="CurrentPagingStyle", Value=new MVCViewLiteralArgumentValue{Value=Model.CurrentPagingStyle}}, new MVCViewArgument{Name="DisplayAdvancedParams", Value=new MVCViewLiteralArgumentValue{Value=Model.DisplayAdvancedParams}}, new MVCViewArgument{Name="OrderParam", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument{Name="SearchExecuted", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchExecuted}}, new MVCViewArgument{Name="Name", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.Name}}, new MVCViewArgument{Name="MinimumWidth", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.MinimumWidth}}, new MVCViewArgument{Name="MaximumWidth", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.MaximumWidth}}, new MVCViewArgument{Name="MinimumHeight", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.MinimumHeight}}, new MVCViewArgument{Name="MaximumHeight", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.MaximumHeight}}, new MVCViewArgument{Name="AllowedTypes", Value=new MVCViewLiteralArgumentValue{Value=Model.SearchCriteria.Value.AllowedTypes}}, })};
            var widthHeaderColumn = new MVCViewGridHeaderColumn("Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdWidthCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thWidthCol",
                Text = new StringValueWrapper("Width"),
                DisplayOrderBy = true,
                OrderByButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Text = new StringValueWrapper("&nbsp;"),
                    OnClick =
                    {
                        widthOrderByTrigger
                    }
                }
            };
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(
                widthHeaderColumn);
            // Height and Activation State are display-only headers. With `DisplayOrderBy` false
            // they get no order-by button, no trigger and no sort CSS.
            var heightHeaderColumn = new MVCViewGridHeaderColumn(
                "Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdHeightCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thHeightCol",
                Text = new StringValueWrapper("Height"),
                DisplayOrderBy = false
            };
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(
                heightHeaderColumn);
            var activationStateHeaderColumn = new MVCViewGridHeaderColumn(
                "Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol",
                Text = new StringValueWrapper("Activation State"),
                DisplayOrderBy = false
            };
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(
                activationStateHeaderColumn);
            // The edit and detail headers pass a null key, have empty text and take 1% width. The
            // matching cells below use the same 1% so the link columns stay narrow.
            var editHeaderColumn = new MVCViewGridHeaderColumn(null)
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                Text = new StringValueWrapper(""),
                DisplayOrderBy = false,
                Width = new Unit("1%")
            };
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(
                editHeaderColumn);
            var adZoneDetailHeaderColumn = new MVCViewGridHeaderColumn(null)
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAdZoneDetailCol",
                Text = new StringValueWrapper(""),
                DisplayOrderBy = false,
                Width = new Unit("1%")
            };
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(
                adZoneDetailHeaderColumn);
            // The sort value is `Name` followed by whatever `SwapSortOrder` returns for the
            // current `OrderParam`. It is added to the trigger variable already placed in the name
            // button's `OnClick`.
            nameOrderByTrigger.Arguments.Add(new MVCViewArgument
            {
                Name = "sort",
                Value = new MVCViewLiteralArgumentValue { Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) }
            });
            // Picks the name button's CSS from the current order. `NameASC` gives
            // `OrderByButtonASC`, `NameDESC` gives `OrderByButtonDESC`, and any other value gives
            // plain `OrderByButton`. For example, with `OrderParam` = `WidthASC` the name button
            // gets `OrderByButton`.
            var orderParam = Model.SearchCriteria.Value.OrderParam.Value;
            if (orderParam == AdZoneSearchOrderParamDataContract.NameASC)
            {
                nameHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
            }
            else
            {
                // Reads `OrderParam` again before the descending check. The value compared is the
                // same model field as in the first check.
                orderParam = Model.SearchCriteria.Value.OrderParam.Value;
                if (orderParam == AdZoneSearchOrderParamDataContract.NameDESC)
                {
                    nameHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    nameHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }
            }
            // Mirrors the name column: the `sort` value is `Width` plus the result of
            // `SwapSortOrder` on the current `OrderParam`.
            widthOrderByTrigger.Arguments.Add(new MVCViewArgument
            {
                Name = "sort",
                Value = new MVCViewLiteralArgumentValue { Value = "Width" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) }
            });
            // Same three-way choice for the width button. For example, with `OrderParam` =
            // `WidthDESC` the width button gets `OrderByButtonDESC` while the name button above
            // got `OrderByButton`. Only one of the two sortable headers can show a direction at a
            // time.
            orderParam = Model.SearchCriteria.Value.OrderParam.Value;
            if (orderParam == AdZoneSearchOrderParamDataContract.WidthASC)
            {
                widthHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
            }
            else
            {
                orderParam = Model.SearchCriteria.Value.OrderParam.Value;
                if (orderParam == AdZoneSearchOrderParamDataContract.WidthDESC)
                {
                    widthHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    widthHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }
            }
            // Invoked with each result item and its row index. Each row gets six cells in header
            // order, and each cell's contents come from a per-column initializer that receives the
            // cell, the item and the index.
            var rowCreator = new MVCViewGridRowCreator<AdZoneSearchQueryResultSetModelValueNode>(delegate(int rowIdxResultList, AdZoneSearchQueryResultSetModelValueNode item)
            {
                // The row is given the grid's own `IsVisible` wrapper. Rows therefore follow the
                // same `CustomSearchMode` test as the grid itself.
                var row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
                {
                    Controller = this,
                    IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                };
                // The cell `Id` uses the `grdResultListtd_th` form, while `HeaderId` repeats the
                // header column's `Id` exactly. Changing a header `Id` above requires the same
                // change to every `HeaderId` here.
                var nameColumn = new MVCViewGridColumn(row, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol"
                };
                // The cell is added to the row before its content is built. The element
                // initializer receives the cell as its container.
                row.Columns.Add(nameColumn);
                // The returned element goes into the cell's `Elements`. Width, height and
                // activation state below follow the same pattern, each with its own initializer.
                var nameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(nameColumn, item, rowIdxResultList);
                nameColumn.Elements.Add(nameSpan);
                var widthColumn = new MVCViewGridColumn(row, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thWidthCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thWidthCol"
                };
                row.Columns.Add(widthColumn);
                var widthSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListWidthColMatchingResultWidthElement(widthColumn, item, rowIdxResultList);
                widthColumn.Elements.Add(widthSpan);
                var heightColumn = new MVCViewGridColumn(row, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thHeightCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thHeightCol"
                };
                row.Columns.Add(heightColumn);
                var heightSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListHeightColMatchingResultHeightElement(heightColumn, item, rowIdxResultList);
                heightColumn.Elements.Add(heightSpan);
                var activationStateColumn = new MVCViewGridColumn(row, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol"
                };
                row.Columns.Add(activationStateColumn);
                var activationStateSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(activationStateColumn, item, rowIdxResultList);
                activationStateColumn.Elements.Add(activationStateSpan);
                // The edit cell matches the 1% header width. Its content is a link produced for
                // this item and row index.
                var editColumn = new MVCViewGridColumn(row, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                    Width = new Unit("1%")
                };
                row.Columns.Add(editColumn);
                var editLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(editColumn, item, rowIdxResultList);
                editColumn.Elements.Add(editLink);
                // The detail cell is the last of the six, matching the last header added above.
                // Its link element is built the same way as the edit link.
                var adZoneDetailColumn = new MVCViewGridColumn(row, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thAdZoneDetailCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAdZoneDetailCol",
                    Width = new Unit("1%")
                };
                row.Columns.Add(adZoneDetailColumn);
                var adZoneDetailLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAdZoneDetailColAdZoneDetailColLinkElement(adZoneDetailColumn, item, rowIdxResultList);
                adZoneDetailColumn.Elements.Add(adZoneDetailLink);
                // The finished row, with all six cells filled, goes back to the rows creator that
                // invoked this delegate.
                return row;
            });
            // Pairs the result collection node with the delegate above to produce the grid's rows.
            // Unlike `ValueNode`, this passes `Model.MatchingResult` as read at this moment rather
            // than through a lambda.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdZoneSearchQueryResultSetModelValueNode, AdZoneSearchQueryResultSetModel>(Model.MatchingResult, rowCreator);
            // The node is only tagged when the reference exists and its `IsEnabled` is true.
            // Otherwise its `NodeId` is left as it was.
            if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
            {
                // The identifier's `Name` equals the grid's `Id`, so the result node and the grid
                // element carry the same name.
                var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult)
                {
                    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"
                };
                Model.MatchingResult.NodeId = nodeIdentifier;
            }
        }
    }
}
