/*
 * Builds, on first call, the view tree for the repeater that lists the current reply envelope's
 * items inside the documents-header table container. The repeater is stored in a controller field.
 * Its per-row callback produces, for each shown item, four children in this order: an empty spacer
 * row, a bold row with the item's family description, a header row and a nested documents
 * repeater. Each row builder gets the parent element, the item node and the zero-based row index.
 * It uses the index to make element Ids unique and to decide row visibility.
 */
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tender;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel> {
        
        /// <summary>
        /// Runs only while the repeater field is still null, so repeated calls reuse the first tree
        /// instead of building a second one. The row callback is stored and used later, once per
        /// item.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterElement() {
            MVCViewRepeaterElementCreator<ReplyEnvelopeItemModelValueNode> elementCreator = null;
            if ((_sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater == null)) {
                MVCViewRepeater _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater;
                _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater = new MVCViewRepeater(null);
                _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater.Controller = this;
                _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater.Id = "sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater";
                // A delegate rather than a stored value, so the model is read again each time the
                // repeater asks for its items.
                _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater.ValueNode = () => {
                    return (this.Model.CurrentEnvelope.Value.Items);
                } ;
                // Attaches the repeater under the table container field. That container must
                // already be initialised, or the parent is left null.
                _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater.ParentElement = this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainer;
                this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater = _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater;
                if ((elementCreator == null)) {
                    // Called per item with its zero-based row index. The index feeds every child
                    // Id and the visibility rules of the spacer and description rows.
                    elementCreator = new MVCViewRepeaterElementCreator<ReplyEnvelopeItemModelValueNode>(((rowIdxEnvelopeItemRepeater, item) => {
                        MVCViewRepeaterElement repeaterElement;
                        repeaterElement = new MVCViewRepeaterElement(_sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater, rowIdxEnvelopeItemRepeater, null);
                        repeaterElement.Controller = this;
                        // object.Equals against boxed false only passes when the flag is exactly
                        // false. If it is true or null, the element is returned with no items and
                        // the row renders nothing.
                        if (object.Equals(item.Value.HideOnPrepareToSubmit.Value, false)) {
                            MVCViewRepeaterElementItem repeaterElementItem;
                            repeaterElementItem = new MVCViewRepeaterElementItem(repeaterElement, null);
                            repeaterElementItem.ParentElement = repeaterElement;
                            repeaterElement.Items.Add(repeaterElementItem);
                            MVCViewTableRow emtpyRow;
                            // Children are added in a fixed order (spacer, description, header,
                            // documents), which is the order they appear in the rendered table.
                            emtpyRow = this.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEmtpyRowElement(repeaterElementItem, item, rowIdxEnvelopeItemRepeater);
                            repeaterElementItem.Elements.Add(emtpyRow);
                            MVCViewTableRow envelopeItemRowSpan;
                            envelopeItemRowSpan = this.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanElement(repeaterElementItem, item, rowIdxEnvelopeItemRepeater);
                            repeaterElementItem.Elements.Add(envelopeItemRowSpan);
                            MVCViewTableRow rowHeader;
                            rowHeader = this.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderElement(repeaterElementItem, item, rowIdxEnvelopeItemRepeater);
                            repeaterElementItem.Elements.Add(rowHeader);
                            MVCViewRepeater document;
                            document = this.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsDocumentsElement(repeaterElementItem, item, rowIdxEnvelopeItemRepeater);
                            repeaterElementItem.Elements.Add(document);
                        }
                        return repeaterElement;
                    }
                    ));
                }
                // Unlike ValueNode, this reads the Items node immediately and binds the creator to
                // that node instance.
                _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ReplyEnvelopeItemModelValueNode, ReplyEnvelopeItemModel>(this.Model.CurrentEnvelope.Value.Items, elementCreator);
                // The node identifier is only attached when an envelope exists and its Items node
                // is non-null and enabled. Otherwise Items keeps whatever NodeId it already had.
                if ((this.Model.CurrentEnvelope.HasValue && ((ReferenceEquals(this.Model.CurrentEnvelope.Value.Items, null) != true) 
                            && this.Model.CurrentEnvelope.Value.Items.IsEnabled))) {
                    MVCViewElementNodeIdentifier nodeId;
                    nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentEnvelope.Value.Items);
                    nodeId.Name = "sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater";
                    this.Model.CurrentEnvelope.Value.Items.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Builds a spacer row containing one empty cell. It shares its visibility rule with the
        /// family-description row.
        /// </summary>
        public virtual MVCViewTableRow InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEmtpyRowElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            MVCViewTableRow row;
            row = new MVCViewTableRow(null);
            row.Controller = this;
            // Suffixing the row index keeps Ids unique across repeated rows, e.g. index 3 gives an
            // Id ending in "_trEmtpyRow_3".
            row.Id = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trEmtpyRow_{0}", rowIdxEnvelopeItemRepeater);
            // Evaluated lazily with the captured item and index. The row shows when the item is
            // visible and either its type is not Content or it is the first row: (idx + 1) > 1 is
            // false only for idx 0. Example: a Content item at idx 0 shows, a Content item at idx
            // 2 is hidden, and any other type at idx 2 shows.
            row.IsVisible = new DelegateValueWrapper<bool?>(() => 
                    (item.Value.IsVisible 
                        && ((object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.Content) == false) 
                        || (((rowIdxEnvelopeItemRepeater + 1) > 1) == false))));
            row.ParentElement = parent;
            // A fresh collection per row, so rows built for different items never share cells.
            row.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdEmptyCell;
            tdEmptyCell = this.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEmtpyRowEmptyCellElement(row, item, rowIdxEnvelopeItemRepeater);
            row.Cells.Add(tdEmptyCell);
            return row;
        }
        
        /// <summary>
        /// A contentless cell spanning 14 columns, so the spacer row stretches across the full
        /// table width.
        /// </summary>
        public virtual MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEmtpyRowEmptyCellElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            MVCViewTableCell cell;
            cell = new MVCViewTableCell(null);
            cell.Controller = this;
            cell.Id = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trEmtpyRow_{0}_tdEmptyCell", rowIdxEnvelopeItemRepeater);
            cell.ParentElement = parent;
            cell.ColumnSpan = new IntValueWrapper(14);
            cell.ColumnSpan = new IntValueWrapper(14);
            return cell;
        }
        
        /// <summary>
        /// Builds the row holding the item's family description. It uses the same visibility
        /// expression as the spacer row, so the two appear or disappear together.
        /// </summary>
        public virtual MVCViewTableRow InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            MVCViewTableRow row;
            row = new MVCViewTableRow(null);
            row.Controller = this;
            row.Id = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trEnvelopeItemRowSpan_{0}", rowIdxEnvelopeItemRepeater);
            // Same rule as the spacer row. A Content item that is not in the first row hides both
            // rows, while its header and documents children are still built.
            row.IsVisible = new DelegateValueWrapper<bool?>(() => 
                    (item.Value.IsVisible 
                        && ((object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.Content) == false) 
                        || (((rowIdxEnvelopeItemRepeater + 1) > 1) == false))));
            row.ParentElement = parent;
            row.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell2;
            cell2 = this.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanCell2Element(row, item, rowIdxEnvelopeItemRepeater);
            row.Cells.Add(cell2);
            return row;
        }
        
        /// <summary>
        /// A bold cell spanning 14 columns whose only child is the family-description span built by
        /// the next method in the chain.
        /// </summary>
        public virtual MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanCell2Element(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            MVCViewTableCell cell;
            cell = new MVCViewTableCell(null);
            cell.Controller = this;
            cell.Id = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trEnvelopeItemRowSpan_{0}_tdCell2", rowIdxEnvelopeItemRepeater);
            cell.CssClass = "Bold";
            cell.ParentElement = parent;
            cell.ColumnSpan = new IntValueWrapper(14);
            // The child collection must exist before the span is added below.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan FamilyDescriptionElement;
            // The cell is passed as parent, so the span's Id and hierarchy nest under this cell
            // for the same row index.
            FamilyDescriptionElement = this.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanCell2FamilyDescriptionElement(cell, item, rowIdxEnvelopeItemRepeater);
            cell.ChildElements.Add(FamilyDescriptionElement);
            cell.ColumnSpan = new IntValueWrapper(14);
            return cell;
        }
    }
}
