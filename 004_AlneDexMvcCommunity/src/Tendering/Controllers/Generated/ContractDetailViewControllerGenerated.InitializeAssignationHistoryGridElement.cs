/*
 * Lazily builds the assignation-history grid for the contract detail view and the span elements
 * for its Position and Name cells. The grid is bound to Model.AssignationHistory and gets a
 * numbered paginator when the collection has a value. It then gets four fixed header columns and a
 * row creator. For every item the row creator builds one row of four columns and fills each column
 * through a per-cell initializer that receives the column, the item and the row index. The
 * Position and Name initializers bind a span to one field of the item, turn format values into a
 * data attribute and tag enabled fields with a node identifier whose name equals the span's Id.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logger;
using Fenlalio.CommonLibrary.Common.Search;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Scripting;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// The generated controller view base for the ContractDetailView view
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        /// <summary>
        /// Initializes the element grdAssignationHistoryGrid
        /// </summary>
        public virtual void InitializeAssignationHistoryGridElement()
        {
            // Initialization runs only while the grid field is null, so later calls do nothing and
            // leave the grid as first built, even if Model has changed since.
            if (_grdAssignationHistoryGrid == null)
            {
                // One wrapper instance serves as both HelpText and Title, so the grid starts with
                // both empty.
                var emptyStringWrapper = new StringValueWrapper("");

                //init the element object itself
                _grdAssignationHistoryGrid = new MVCViewGrid("Community.Tendering.ContractDetailView.grdAssignationHistoryGrid")
                {
                    Controller = this,
                    Id = "grdAssignationHistoryGrid",
                    ValueNode = () => Model.AssignationHistory,
                    ParentElement = _fdsAssignationHistory,
                    HelpText = emptyStringWrapper,
                    Title = emptyStringWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                // init the paginations
                if (Model.AssignationHistory.Value != null)
                {
                    // The paginator is built only when the collection value is non-null. It takes
                    // the loaded child count and the has-more flag of that value together with the
                    // grid it belongs to.
                    var grdAssignationHistoryGridPaginatorElement = new MVCViewNumberedPaginatorGrid(
                        Model.AssignationHistory.Value.ChildNodesCount,
                        Model.AssignationHistory.Value.HasMoreChildNodes,
                        _grdAssignationHistoryGrid);
                    // Page changes post back to the AssignationHistoryGridGoToPage action of the
                    // ContractDetailView controller in this area.
                    grdAssignationHistoryGridPaginatorElement.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdAssignationHistoryGridPaginatorElement.PostBackTrigger.AreaName = AREA_NAME;
                    grdAssignationHistoryGridPaginatorElement.PostBackTrigger.ActionName = "AssignationHistoryGridGoToPage";
                    grdAssignationHistoryGridPaginatorElement.PostBackTrigger.ControllerName = "ContractDetailView";
                    // The page size is fixed at 10 rows.
                    grdAssignationHistoryGridPaginatorElement.PageSize = 10;

                    // The paginator is both registered and made active. Without a collection value
                    // the grid has neither.
                    _grdAssignationHistoryGrid.Paginators.Add(grdAssignationHistoryGridPaginatorElement);
                    _grdAssignationHistoryGrid.ActivePaginator = grdAssignationHistoryGridPaginatorElement;
                }

                // init the header columns
                MVCViewGridHeaderColumn tdPositionColHeaderColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdPositionCol@")
                {
                    Id = "grdAssignationHistoryGrid_thPositionCol",
                    Text = new StringValueWrapper("Position"),
                    DisplayOrderBy = false
                };
                // Each header Id, here grdAssignationHistoryGrid_thPositionCol, must equal the
                // HeaderId given to the matching cell column in the row creator. That match is
                // what links a cell to its header. DisplayOrderBy is false on all four headers.
                _grdAssignationHistoryGrid.HeaderColumns.Add(tdPositionColHeaderColumn);

                MVCViewGridHeaderColumn tdNameColHeaderColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdNameCol@")
                {
                    Id = "grdAssignationHistoryGrid_thNameCol",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = false
                };
                // Headers are added in the order Position, Name, FollowUpDate, ChangedBy, which is
                // the same order in which each row adds its cell columns.
                _grdAssignationHistoryGrid.HeaderColumns.Add(tdNameColHeaderColumn);

                MVCViewGridHeaderColumn tdFollowUpDateColHeaderColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdFollowUpDateCol@")
                {
                    Id = "grdAssignationHistoryGrid_thFollowUpDateCol",
                    Text = new StringValueWrapper("Follow up Date"),
                    DisplayOrderBy = false
                };
                _grdAssignationHistoryGrid.HeaderColumns.Add(tdFollowUpDateColHeaderColumn);

                MVCViewGridHeaderColumn tdChangedByColHeaderColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdChangedByCol@")
                {
                    Id = "grdAssignationHistoryGrid_thChangedByCol",
                    Text = new StringValueWrapper("Changed by"),
                    DisplayOrderBy = false
                };
                _grdAssignationHistoryGrid.HeaderColumns.Add(tdChangedByColHeaderColumn);

                //init the rows of the grid
                var grdAssignationHistoryGridRowCreator = new MVCViewGridRowCreator<
                    GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNode>(
                        (rowIdxAssignationHistoryGrid, item) =>
                        {
                            // The lambda receives the row index and the item. The row copies the
                            // grid's IsVisible value at the moment the row is created, not later.
                            var grdAssignationHistoryGridRow = new MVCViewGridRow(_grdAssignationHistoryGrid, rowIdxAssignationHistoryGrid)
                            {
                                Controller = this,
                                IsVisible = _grdAssignationHistoryGrid.IsVisible
                            };
                            //Position column rendering of the Column

                            var tdPositionCol = new MVCViewGridColumn(grdAssignationHistoryGridRow) //inits the Column element
                            {
                                Id = "grdAssignationHistoryGridtd_thPositionCol",
                                HeaderId = "grdAssignationHistoryGrid_thPositionCol"
                            };
                            // The column is added to the row before its content exists, and it is
                            // then passed to the initializer as the parent element.
                            grdAssignationHistoryGridRow.Columns.Add(tdPositionCol);

                            // The row index makes element ids unique per row. For example, row 3
                            // yields the span Id spnAssignationHistoryUserPosition_3.
                            var spnAssignationHistoryUserPositionElement = InitializeAssignationHistoryUserPositionElement(tdPositionCol, item, rowIdxAssignationHistoryGrid);
                            tdPositionCol.Elements.Add(spnAssignationHistoryUserPositionElement);

                            //Name column rendering of the Column

                            var tdNameCol = new MVCViewGridColumn(grdAssignationHistoryGridRow) //inits the Column element
                            {
                                Id = "grdAssignationHistoryGridtd_thNameCol",
                                HeaderId = "grdAssignationHistoryGrid_thNameCol"
                            };
                            grdAssignationHistoryGridRow.Columns.Add(tdNameCol);

                            // The Name cell follows the same pattern. Its span Id carries the same
                            // row index, for example spnAssignationHistoryUserName_3.
                            var spnAssignationHistoryUserNameElement = InitializeAssignationHistoryUserNameElement(tdNameCol, item, rowIdxAssignationHistoryGrid);
                            tdNameCol.Elements.Add(spnAssignationHistoryUserNameElement);

                            //FollowUpDate column rendering of the Column

                            var tdFollowUpDateCol = new MVCViewGridColumn(grdAssignationHistoryGridRow) //inits the Column element
                            {
                                Id = "grdAssignationHistoryGridtd_thFollowUpDateCol",
                                HeaderId = "grdAssignationHistoryGrid_thFollowUpDateCol"
                            };
                            grdAssignationHistoryGridRow.Columns.Add(tdFollowUpDateCol);

                            // The FollowUpDate cell receives its element from its own initializer,
                            // with the same column, item and row index arguments.
                            var dtbAssignationHistoryUserFollowUpDateElement = InitializeAssignationHistoryUserFollowUpDateElement(tdFollowUpDateCol, item, rowIdxAssignationHistoryGrid);
                            tdFollowUpDateCol.Elements.Add(dtbAssignationHistoryUserFollowUpDateElement);

                            //ChangedBy column rendering of the Column

                            var tdChangedByCol = new MVCViewGridColumn(grdAssignationHistoryGridRow) //inits the Column element
                            {
                                Id = "grdAssignationHistoryGridtd_thChangedByCol",
                                HeaderId = "grdAssignationHistoryGrid_thChangedByCol"
                            };
                            grdAssignationHistoryGridRow.Columns.Add(tdChangedByCol);

                            // The ChangedBy cell is the last of the four, so the cell order
                            // matches the header order.
                            var spnAssignationHistoryUserChangedByElement = InitializeAssignationHistoryUserChangedByElement(tdChangedByCol, item, rowIdxAssignationHistoryGrid);
                            tdChangedByCol.Elements.Add(spnAssignationHistoryUserChangedByElement);

                            // The finished row is returned to the row creator with all four
                            // columns and their elements attached.
                            return grdAssignationHistoryGridRow;
                        });

                // The row creator is given the collection node and the per-item factory above,
                // which together produce the grid's rows from the history items.
                _grdAssignationHistoryGrid.RowCreator =
                    new MVCViewGridCollectionValueNodeRowsCreator<GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNode, GetAssignationHistoryItemsByContractDetailQueryResultSetModel>(
                        Model.AssignationHistory,
                        grdAssignationHistoryGridRowCreator);

                // The node identifier is assigned only when the history node exists and is
                // enabled. Its name is grdAssignationHistoryGrid, the same as the grid's Id.
                if (Model.AssignationHistory != null && Model.AssignationHistory.IsEnabled)
                {
                    var grdAssignationHistoryGridNodeId = new MVCViewElementNodeIdentifier(Model.AssignationHistory);
                    grdAssignationHistoryGridNodeId.Name = "grdAssignationHistoryGrid";
                    Model.AssignationHistory.NodeId = grdAssignationHistoryGridNodeId;
                }
            }

        }
        /// <summary>
        /// Builds the span for one row's Position cell. The span's value is read lazily through the
        /// ValueNode lambda, which captures item. Its text is the Position wrapper, or null when
        /// either the item or Position has no value. Format values become a JSON data attribute,
        /// and an enabled Position node is tagged with an identifier named after the span Id. The
        /// result is returned for the caller to add to the column.
        /// </summary>
        public virtual MVCViewSpan InitializeAssignationHistoryUserPositionElement(MVCViewElement positionColColumn, GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNode item, int rowIdxAssignationHistoryGrid)
        {
            var spnAssignationHistoryUserPositionElement = new MVCViewSpan()
            {
                Controller = this,
                Id = "spnAssignationHistoryUserPosition_" + rowIdxAssignationHistoryGrid,
                ValueNode = () => item.Value.Position,
                CssClass = "WidthPixel100",
                ParentElement = positionColColumn
            };

            // Text is the Position wrapper only when both the item and the field have values;
            // otherwise it is null. A null Text never matches the type test that follows.
            spnAssignationHistoryUserPositionElement.Text = item.HasValue && item.Value.Position.HasValue ? item.Value.Position : null;
            // For format text, each value becomes an entry with an empty ValueName. A value that
            // has no content becomes an empty string. For example, two values where only the first
            // has content give two entries, and the second entry's Value is empty.
            if (spnAssignationHistoryUserPositionElement.Text is StringFormatValueWrapper)
            {
                List<object> spnAssignationHistoryUserPositionElementSentenceValueAttribute = new List<object>();
                var tmpCasted = spnAssignationHistoryUserPositionElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> stringFormatVal in tmpCasted.Values)
                {
                    spnAssignationHistoryUserPositionElementSentenceValueAttribute.Add(new
                    {
                        ValueName = string.Empty,
                        Value = stringFormatVal.HasValue ? stringFormatVal.Value : string.Empty
                    });
                }
                // The list is written to the data-sentencevalues attribute through
                // JsonHelper.SerializeToHtmlAttribute.
                spnAssignationHistoryUserPositionElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnAssignationHistoryUserPositionElementSentenceValueAttribute);
            }
            // The identifier is set only when the item has a value and Position is present and
            // enabled. Its name equals the span Id for this row, for example
            // spnAssignationHistoryUserPosition_0 for row 0.
            if (item.HasValue && item.Value.Position != null && item.Value.Position.IsEnabled)
            {
                var grdAssignationHistoryGridPositionNodeId = new MVCViewElementNodeIdentifier(item.Value.Position);
                grdAssignationHistoryGridPositionNodeId.Name = "spnAssignationHistoryUserPosition_" + rowIdxAssignationHistoryGrid;
                item.Value.Position.NodeId = grdAssignationHistoryGridPositionNodeId;
            }

            return spnAssignationHistoryUserPositionElement;
        }
        /// <summary>
        /// Builds the span for one row's Name cell in the same way as the Position span, but
        /// without a CSS class. The text is the Name wrapper only when both the item and Name have
        /// values. Format values go into data-sentencevalues. An enabled Name node gets an
        /// identifier named after the span Id.
        /// </summary>
        public virtual MVCViewSpan InitializeAssignationHistoryUserNameElement(MVCViewElement nameColColumn, GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNode item, int rowIdxAssignationHistoryGrid)
        {
            var spnAssignationHistoryUserNameElement = new MVCViewSpan()
            {
                Controller = this,
                Id = "spnAssignationHistoryUserName_" + rowIdxAssignationHistoryGrid,
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn
            };

            // When either the item or Name has no value, Text is null, so no data attribute is
            // written.
            spnAssignationHistoryUserNameElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            if (spnAssignationHistoryUserNameElement.Text is StringFormatValueWrapper)
            {
                List<object> spnAssignationHistoryUserNameElementSentenceValueAttribute = new List<object>();
                var tmpCasted = spnAssignationHistoryUserNameElement.Text as StringFormatValueWrapper;
                // Values without content are stored as empty strings, so the list keeps one entry
                // for each format value.
                foreach (IValueWrapper<string> stringFormatVal in tmpCasted.Values)
                {
                    spnAssignationHistoryUserNameElementSentenceValueAttribute.Add(new
                    {
                        ValueName = string.Empty,
                        Value = stringFormatVal.HasValue ? stringFormatVal.Value : string.Empty
                    });
                }
                spnAssignationHistoryUserNameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnAssignationHistoryUserNameElementSentenceValueAttribute);
            }
            // Tagging is skipped for a missing or disabled Name node, and such a node keeps
            // whatever NodeId it already had.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var grdAssignationHistoryGridNameNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier name repeats the span Id, for example
                // spnAssignationHistoryUserName_2 for row 2.
                grdAssignationHistoryGridNameNodeId.Name = "spnAssignationHistoryUserName_" + rowIdxAssignationHistoryGrid;
                item.Value.Name.NodeId = grdAssignationHistoryGridNameNodeId;
            }

            return spnAssignationHistoryUserNameElement;
        }
    }
}
