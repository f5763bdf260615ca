/*
 * Builds the grid of planned item receptions over the model's SelectedBusinessItemLines, and
 * builds the span that shows each line's item code. The grid is built only while its field is
 * still null, so later calls keep the first grid. Six header columns are registered first. A
 * row-creator delegate then builds one row per item node, with six matching cells whose HeaderId
 * values point back to the header Ids. Each cell's content comes from an Initialize…Element helper
 * that receives the cell, the item node and the row index. The two quantity columns show or hide
 * through delegates that are evaluated when visibility is read, not when the grid is built.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
    using Fenlalio.CommonLibrary.Pagination;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract partial class ContractExecutionPlanEditControllerGenerated : CommunityControllerBase<ContractExecutionPlanEditModel>
    {
        public virtual void InitializePlannedItemReceptionElement()
        {
            // This guard means the grid is configured once. Any later change to how columns or
            // rows are set up only takes effect on a controller whose grid field has not been
            // filled yet.
            if (_grdPlannedItemReception == null)
            {
                // A single empty wrapper instance serves as both the help text and the title of
                // the grid.
                var empty = new StringValueWrapper("");
                _grdPlannedItemReception = new MVCViewGrid("Community.Tendering.ContractExecutionPlanEdit.grdPlannedItemReception")
                {
                    Controller = this,
                    Id = "grdPlannedItemReception",
                    ValueNode = delegate
                    {
                        // Because this is a delegate, the grid reads the model's current
                        // collection every time it asks for its value node.
                        return base.Model.SelectedBusinessItemLines;
                    },
                    ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow3TdCell1,
                    HelpText = empty,
                    Title = empty,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // Each header Id is matched by the HeaderId of the corresponding row cell further
                // down, so renaming one without the other breaks the pairing. The fixed widths sum
                // to 15 + 30 + 10 + 15 + 25 = 95%, and the Quantity Received column takes no
                // explicit width.
                var headerColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractExecutionPlanEdit.tdItemCol@")
                {
                    Id = "grdPlannedItemReception_thItemCol",
                    Text = new StringValueWrapper("Item"),
                    DisplayOrderBy = false,
                    Width = new Unit("15%")
                };
                this._grdPlannedItemReception.HeaderColumns.Add(headerColumn);
                var descriptionHeaderColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractExecutionPlanEdit.tdDescriptionCol@")
                {
                    Id = "grdPlannedItemReception_thDescriptionCol",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = false,
                    Width = new Unit("30%")
                };
                this._grdPlannedItemReception.HeaderColumns.Add(descriptionHeaderColumn);
                var unitHeaderColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractExecutionPlanEdit.tdUnitCol@")
                {
                    Id = "grdPlannedItemReception_thUnitCol",
                    Text = new StringValueWrapper("Unit"),
                    DisplayOrderBy = false,
                    Width = new Unit("10%")
                };
                this._grdPlannedItemReception.HeaderColumns.Add(unitHeaderColumn);
                var quantityHeaderColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractExecutionPlanEdit.tdQuantityCol@")
                {
                    Id = "grdPlannedItemReception_thQuantityCol",
                    Text = new StringValueWrapper("Quantity to Receive"),
                    IsVisible = new DelegateValueWrapper<bool?>(() => CheckIfAddhocModeIsActive()),
                    DisplayOrderBy = false,
                    Width = new Unit("15%")
                };
                this._grdPlannedItemReception.HeaderColumns.Add(quantityHeaderColumn);
                var quantityReceivedHeaderColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractExecutionPlanEdit.tdQuantityReceivedCol@")
                {
                    Id = "grdPlannedItemReception_thQuantityReceivedCol",
                    Text = new StringValueWrapper("Quantity Received"),
                    IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(base.Model.CurrentPlan.Value.PlanState.Value, PlanStateDataContract.Approved) || object.Equals(base.Model.CurrentPlan.Value.PlanState.Value, PlanStateDataContract.Concluded))),
                    DisplayOrderBy = false
                };
                this._grdPlannedItemReception.HeaderColumns.Add(quantityReceivedHeaderColumn);
                // The actions header has a null key and empty text, so it renders without a label
                // above the edit links.
                var actionsHeaderColumn = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdPlannedItemReception_thActionsCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("25%")
                };
                this._grdPlannedItemReception.HeaderColumns.Add(actionsHeaderColumn);
                // This delegate is called with a row index and an item node. It must add cells in
                // the same order as the header columns so that each cell lines up under its
                // header.
                var rowCreator = new MVCViewGridRowCreator<GetItemLinesByContractDetailIdQueryResultSetModelValueNode>(delegate (int rowIdxPlannedItemReception, GetItemLinesByContractDetailIdQueryResultSetModelValueNode item)
                {
                    // The row copies the grid's IsVisible value at the moment the row is created.
                    var gridRow = new MVCViewGridRow(this._grdPlannedItemReception, rowIdxPlannedItemReception, null)
                    {
                        Controller = this,
                        IsVisible = _grdPlannedItemReception.IsVisible
                    };
                    // The cell Id is the same on every row. Only the elements placed inside the
                    // cells carry the row index in their Ids.
                    var itemColumn = new MVCViewGridColumn(gridRow, null)
                    {
                        Id = "grdPlannedItemReceptiontd_thItemCol",
                        HeaderId = "grdPlannedItemReception_thItemCol",
                        Width = new Unit("15%")
                    };
                    gridRow.Columns.Add(itemColumn);
                    // Each helper gets the cell as its parent element, together with the item and
                    // row index. It returns the element that the next line appends to the cell.
                    var itemCodeSpan = InitializebilItemCodeElement(itemColumn, item, rowIdxPlannedItemReception);
                    itemColumn.Elements.Add(itemCodeSpan);
                    var descriptionColumn = new MVCViewGridColumn(gridRow, null)
                    {
                        Id = "grdPlannedItemReceptiontd_thDescriptionCol",
                        HeaderId = "grdPlannedItemReception_thDescriptionCol",
                        Width = new Unit("30%")
                    };
                    gridRow.Columns.Add(descriptionColumn);
                    var itemDescriptionSpan = InitializebilItemDescriptionElement(descriptionColumn, item, rowIdxPlannedItemReception);
                    descriptionColumn.Elements.Add(itemDescriptionSpan);
                    var unitColumn = new MVCViewGridColumn(gridRow, null)
                    {
                        Id = "grdPlannedItemReceptiontd_thUnitCol",
                        HeaderId = "grdPlannedItemReception_thUnitCol",
                        Width = new Unit("10%")
                    };
                    gridRow.Columns.Add(unitColumn);
                    var itemUnitSpan = InitializebilItemUnitElement(unitColumn, item, rowIdxPlannedItemReception);
                    unitColumn.Elements.Add(itemUnitSpan);
                    var quantityColumn = new MVCViewGridColumn(gridRow, null)
                    {
                        Id = "grdPlannedItemReceptiontd_thQuantityCol",
                        HeaderId = "grdPlannedItemReception_thQuantityCol",
                        Width = new Unit("15%"),
                        IsVisible = new DelegateValueWrapper<bool?>(() => CheckIfAddhocModeIsActive())
                    };
                    gridRow.Columns.Add(quantityColumn);
                    var quantityToReceiveBox = InitializeQuantityToReceiveValueElement(quantityColumn, item, rowIdxPlannedItemReception);
                    quantityColumn.Elements.Add(quantityToReceiveBox);
                    var quantityReceivedColumn = new MVCViewGridColumn(gridRow, null)
                    {
                        Id = "grdPlannedItemReceptiontd_thQuantityReceivedCol",
                        HeaderId = "grdPlannedItemReception_thQuantityReceivedCol",
                        IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(base.Model.CurrentPlan.Value.PlanState.Value, PlanStateDataContract.Approved) || object.Equals(base.Model.CurrentPlan.Value.PlanState.Value, PlanStateDataContract.Concluded)))
                    };
                    gridRow.Columns.Add(quantityReceivedColumn);
                    var receivedQuantityBox = InitializeReceivedQuantityValueElement(quantityReceivedColumn, item, rowIdxPlannedItemReception);
                    quantityReceivedColumn.Elements.Add(receivedQuantityBox);
                    var actionsColumn = new MVCViewGridColumn(gridRow, null)
                    {
                        Id = "grdPlannedItemReceptiontd_thActionsCol",
                        HeaderId = "grdPlannedItemReception_thActionsCol",
                        Width = new Unit("25%")
                    };
                    gridRow.Columns.Add(actionsColumn);
                    // The actions cell holds only the edit link produced for this item and row.
                    var editItemLink = InitializeEditItemLinkElement(actionsColumn, item, rowIdxPlannedItemReception);
                    actionsColumn.Elements.Add(editItemLink);
                    return gridRow;
                });
                // The collection is passed as an argument here, so the rows creator holds the
                // instance present at build time. The grid's ValueNode delegate, by contrast,
                // re-reads the model.
                this._grdPlannedItemReception.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetItemLinesByContractDetailIdQueryResultSetModelValueNode, GetItemLinesByContractDetailIdQueryResultSetModel>(base.Model.SelectedBusinessItemLines, rowCreator);
                // When the collection is null or disabled, no node identifier is attached. When it
                // is non-null and enabled, it is tagged with the grid's Id as its node name.
                if ((!(object.ReferenceEquals(base.Model.SelectedBusinessItemLines, null)) && base.Model.SelectedBusinessItemLines.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.SelectedBusinessItemLines);
                    nodeId.Name = "grdPlannedItemReception";
                    base.Model.SelectedBusinessItemLines.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the span for one row's item code, with the cell as its parent. If the code has a
        /// value it becomes the span's text, and the model's item-code node is tagged with an
        /// identifier that carries the span's name.
        /// </summary>
        public virtual MVCViewSpan InitializebilItemCodeElement(MVCViewElement itemColColumn, GetItemLinesByContractDetailIdQueryResultSetModelValueNode item, int rowIdxPlannedItemReception)
        {
            // The row index makes the Id unique per row. For example, row 3 yields
            // "spnbilItemCode_3".
            MVCViewSpan spnbilItemCode = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnbilItemCode_{0}", rowIdxPlannedItemReception),
                ValueNode = delegate
                {
                    // The value node is read through the item on each evaluation. The Text below,
                    // in contrast, is fixed once when the span is built.
                    return item.Value.BusinessItemLineItemCode;
                },
                ParentElement = itemColColumn,
                Text = (item.HasValue && item.Value.BusinessItemLineItemCode.HasValue ? item.Value.BusinessItemLineItemCode : null)
            };
            // This block runs only when the text is a string-format wrapper. Its inner values are
            // exported so the client side receives the sentence parts.
            if (spnbilItemCode.Text is StringFormatValueWrapper)
            {
                var spnbilItemCodeSVWrappersList = new List<object>();
                var spnbilItemCodeStringFormatValueWrapper = spnbilItemCode.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> spnbilItemCodeSVWrapper in spnbilItemCodeStringFormatValueWrapper.Values)
                {
                    // Each value becomes a pair with an empty key. A value wrapper without a value
                    // contributes an empty string, so the list keeps one entry per format value.
                    spnbilItemCodeSVWrappersList.Add(new { key = string.Empty, value = ((IValueWrapper)spnbilItemCodeSVWrapper).HasValue ? spnbilItemCodeSVWrapper.Value : string.Empty });
                }
                // The list is serialized through the helper into the data-sentencevalues attribute
                // of the span.
                spnbilItemCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnbilItemCodeSVWrappersList);
            }
            // The node identifier is attached only when the item has a value and its code node is
            // non-null and enabled. Its name matches the span Id for the same row index.
            if (item.HasValue && !object.ReferenceEquals(item.Value.BusinessItemLineItemCode, null) && item.Value.BusinessItemLineItemCode.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.BusinessItemLineItemCode);
                nodeId.Name = string.Format("spnbilItemCode_{0}", rowIdxPlannedItemReception);
                item.Value.BusinessItemLineItemCode.NodeId = nodeId;
            }
            return spnbilItemCode;
        }
    }
}
