/*
 * Builds, once per controller, a repeater view element that produces one group of table rows per
 * item in the model's current envelope item list, plus the row and cell builders it calls for each
 * item. The repeater method creates and wires the repeater, then installs a per-item creator that,
 * for each row index and item, asks the sibling builders below for four child elements. Each
 * builder takes a parent element, the item and its row index, and puts the index into the element
 * Id so that ids stay unique per row. Visibility is attached as delegates that are evaluated
 * later. When the envelope's items are enabled, the repeater method also tags that item list with
 * a node identifier named like the repeater.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System;
    
    
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {
        
        /// <summary>
        /// Returns nothing and builds into the repeater field, so repeated calls are harmless:
        /// everything happens inside the null check. The parent table container field is read at
        /// the moment of the call, so it must already be built for ParentElement to be set to it.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterElement() {
            // Only the first call builds the repeater; later calls keep the existing instance and
            // its creator unchanged.
            if ((this._tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater == null)) {
                this._tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null);
                this._tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater.Controller = this;
                // This Id string is also used as the node identifier name further down, so the two
                // must be changed together to stay linked.
                this._tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater.Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater";
                // The delegate reads the model each time it is invoked, so it follows the current
                // envelope's items rather than the ones present at initialization.
                this._tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater.ValueNode = delegate() { return this.Model.CurrentEnvelope.Value.Items; };
                this._tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater.ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainer;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode> creatorEnvelopeItemRepeater = null;
                if ((creatorEnvelopeItemRepeater == null)) {
                    // Runs once per repeated item with its zero-based row index; the lambda
                    // captures this controller so the builder methods and the Model are reached
                    // through it.
                    creatorEnvelopeItemRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode>((rowIdxEnvelopeItemRepeater, item) => {
                        // Every item gets a repeater element tied to this repeater and its row
                        // index, even one that ends up with no content.
                        var elemEnvelopeItemRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(this._tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater, rowIdxEnvelopeItemRepeater, null);
                        elemEnvelopeItemRepeater.Controller = this;
                        // Items flagged HideOnPrepareToSubmit return an empty element with no
                        // item, so they take up their row index but render nothing from the
                        // builders below.
                        if ((item.Value.HideOnPrepareToSubmit.Value == false)) {
                            var repeaterElementEnvelopeItemRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(elemEnvelopeItemRepeater, null);
                            repeaterElementEnvelopeItemRepeater.ParentElement = elemEnvelopeItemRepeater;
                            elemEnvelopeItemRepeater.Items.Add(repeaterElementEnvelopeItemRepeater);
                            // Children are added in this order: empty row, envelope item span row,
                            // row header, documents. That order is the order they appear in within
                            // the item. Each builder receives the item wrapper as its parent.
                            var elemEnvelopeItemsEmtpyRowRepEnvelopeItemRepeater = this.InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEmtpyRowElement(repeaterElementEnvelopeItemRepeater, item, rowIdxEnvelopeItemRepeater);
                            repeaterElementEnvelopeItemRepeater.Elements.Add(elemEnvelopeItemsEmtpyRowRepEnvelopeItemRepeater);
                            var elemEnvelopeItemsEnvelopeItemRowSpanRepEnvelopeItemRepeater = this.InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanElement(repeaterElementEnvelopeItemRepeater, item, rowIdxEnvelopeItemRepeater);
                            repeaterElementEnvelopeItemRepeater.Elements.Add(elemEnvelopeItemsEnvelopeItemRowSpanRepEnvelopeItemRepeater);
                            var elemEnvelopeItemsRowHeaderRepEnvelopeItemRepeater = this.InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderElement(repeaterElementEnvelopeItemRepeater, item, rowIdxEnvelopeItemRepeater);
                            repeaterElementEnvelopeItemRepeater.Elements.Add(elemEnvelopeItemsRowHeaderRepEnvelopeItemRepeater);
                            var elemEnvelopeItemsDocumentsRepEnvelopeItemRepeater = this.InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsDocumentsElement(repeaterElementEnvelopeItemRepeater, item, rowIdxEnvelopeItemRepeater);
                            repeaterElementEnvelopeItemRepeater.Elements.Add(elemEnvelopeItemsDocumentsRepEnvelopeItemRepeater);
                        }
                        return elemEnvelopeItemRepeater;
                    });
                }
                // Unlike the ValueNode delegate, this reads the items node once, now, and pairs it
                // with the per-item creator that turns each item into an element.
                this._tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModel>(this.Model.CurrentEnvelope.Value.Items, creatorEnvelopeItemRepeater);
                // The node identifier is attached only when the envelope has a value, its item
                // list is not null and the list reports IsEnabled true; otherwise the list keeps
                // whatever NodeId it had.
                if ((this.Model.CurrentEnvelope.HasValue
                            && (object.ReferenceEquals(this.Model.CurrentEnvelope.Value.Items, null) != true))
                            && (this.Model.CurrentEnvelope.Value.Items.IsEnabled == true)) {
                    // The name given here matches the repeater Id, which ties the model's item
                    // list to this view element.
                    var nodeIdEnvelopeItems = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentEnvelope.Value.Items);
                    nodeIdEnvelopeItems.Name = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater";
                    this.Model.CurrentEnvelope.Value.Items.NodeId = nodeIdEnvelopeItems;
                }
            }
        }
        
        /// <summary>
        /// Builds the spacer row shown before an item's content, with one cell spanning the table
        /// width.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEmtpyRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            var elemEnvelopeItemsEmtpyRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            elemEnvelopeItemsEmtpyRow.Controller = this;
            // The row index is appended to the Id, so row 3 gets an Id ending in "_trEmtpyRow_3".
            elemEnvelopeItemsEmtpyRow.Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trEmtpyRow_{0}", rowIdxEnvelopeItemRepeater);
            // Visible only when the item's IsVisible is true (null or false hides it) and either
            // the item is not a receiver envelope or it is the first row. The check (rowIdx + 1) >
            // 1 != true holds only for index 0 or lower. Example: a receiver envelope at index 0
            // shows, at index 2 it is hidden, and another type at index 2 shows.
            elemEnvelopeItemsEmtpyRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((item.Value.IsVisible == true) 
                        && (!object.Equals(item.Value.Type.Value, AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract.ReceiverEnvelope) 
                        || (((rowIdxEnvelopeItemRepeater + 1) > 1) != true))));
            elemEnvelopeItemsEmtpyRow.ParentElement = parent;
            // The row gets a new cell collection holding the single empty cell built next.
            elemEnvelopeItemsEmtpyRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            var cellEnvelopeItemsEmtpyRow = this.InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEmtpyRowEmptyCellElement(elemEnvelopeItemsEmtpyRow, item, rowIdxEnvelopeItemRepeater);
            elemEnvelopeItemsEmtpyRow.Cells.Add(cellEnvelopeItemsEmtpyRow);
            return elemEnvelopeItemsEmtpyRow;
        }
        
        /// <summary>
        /// Builds the lone cell of the spacer row. The index-based Id ends in
        /// "_trEmtpyRow_{index}_tdEmptyCell", which nests it under its row's Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEmtpyRowEmptyCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            var elemEnvelopeItemsEmtpyRowEmptyCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            elemEnvelopeItemsEmtpyRowEmptyCell.Controller = this;
            elemEnvelopeItemsEmtpyRowEmptyCell.Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trEmtpyRow_{0}_tdEmptyCell", rowIdxEnvelopeItemRepeater);
            elemEnvelopeItemsEmtpyRowEmptyCell.ParentElement = parent;
            // A span of 7 makes this one cell cover the full width of the seven-column table.
            elemEnvelopeItemsEmtpyRowEmptyCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(7);
            elemEnvelopeItemsEmtpyRowEmptyCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(7);
            return elemEnvelopeItemsEmtpyRowEmptyCell;
        }
        
        /// <summary>
        /// Builds the row that carries the envelope item's bold heading cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            var elemEnvelopeItemsEnvelopeItemRowSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            elemEnvelopeItemsEnvelopeItemRowSpan.Controller = this;
            elemEnvelopeItemsEnvelopeItemRowSpan.Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trEnvelopeItemRowSpan_{0}", rowIdxEnvelopeItemRepeater);
            // Uses the same visibility rule as the spacer row, so for a given item and index the
            // two rows appear or hide together. Example: a receiver envelope at index 1 hides
            // both.
            elemEnvelopeItemsEnvelopeItemRowSpan.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((item.Value.IsVisible == true) 
                        && (!object.Equals(item.Value.Type.Value, AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract.ReceiverEnvelope) 
                        || (((rowIdxEnvelopeItemRepeater + 1) > 1) != true))));
            elemEnvelopeItemsEnvelopeItemRowSpan.ParentElement = parent;
            // Holds a single cell, built by the Cell2 builder below with this row as its parent.
            elemEnvelopeItemsEnvelopeItemRowSpan.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            var cellEnvelopeItemsEnvelopeItemRowSpanCell2 = this.InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanCell2Element(elemEnvelopeItemsEnvelopeItemRowSpan, item, rowIdxEnvelopeItemRepeater);
            elemEnvelopeItemsEnvelopeItemRowSpan.Cells.Add(cellEnvelopeItemsEnvelopeItemRowSpanCell2);
            return elemEnvelopeItemsEnvelopeItemRowSpan;
        }
        
        /// <summary>
        /// Builds the bold cell of the span row, spanning seven columns. It holds one child element
        /// produced by the family description builder.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            var elemEnvelopeItemsEnvelopeItemRowSpanCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            elemEnvelopeItemsEnvelopeItemRowSpanCell2.Controller = this;
            elemEnvelopeItemsEnvelopeItemRowSpanCell2.Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trEnvelopeItemRowSpan_{0}_tdCell2", rowIdxEnvelopeItemRepeater);
            // The cell is styled through the "Bold" CSS class name, so its text weight depends on
            // the stylesheet defining that class.
            elemEnvelopeItemsEnvelopeItemRowSpanCell2.CssClass = "Bold";
            elemEnvelopeItemsEnvelopeItemRowSpanCell2.ParentElement = parent;
            elemEnvelopeItemsEnvelopeItemRowSpanCell2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(7);
            // A new child collection is created here before the child is added, so the cell starts
            // with exactly one child.
            elemEnvelopeItemsEnvelopeItemRowSpanCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The child receives this cell as its parent, along with the same item and row index,
            // so its own Id and bindings can follow the row.
            var spanEnvelopeItemRowSpanCell2Family = this.InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanCell2FamilyDescriptionElement(elemEnvelopeItemsEnvelopeItemRowSpanCell2, item, rowIdxEnvelopeItemRepeater);
            elemEnvelopeItemsEnvelopeItemRowSpanCell2.ChildElements.Add(spanEnvelopeItemRowSpanCell2Family);
            elemEnvelopeItemsEnvelopeItemRowSpanCell2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(7);
            return elemEnvelopeItemsEnvelopeItemRowSpanCell2;
        }
    }
}

#pragma warning restore 1591
