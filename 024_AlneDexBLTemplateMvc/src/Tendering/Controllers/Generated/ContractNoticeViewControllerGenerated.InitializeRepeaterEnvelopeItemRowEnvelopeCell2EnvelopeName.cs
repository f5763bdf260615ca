/*
 * Builds the view elements for one row of the envelope-items repeater: a span that shows the
 * envelope's description, a validation cell, and a sub-items row whose table holds a nested
 * repeater over the envelope's items. Each Initialize method creates one element, ties it to this
 * controller and to the parent it is given, and gives it an Id built from the row index. It then
 * calls the next method down and adds the result to its own cells or child elements, so the tree
 * is built top-down in one chain of calls. The envelope node item and the outer index
 * rowIdxEnvelopeItems pass unchanged through every level, and the nested repeater adds an inner
 * index and item node for its own rows. Where a model node is present and enabled, its NodeId gets
 * a Name equal to the element Id, so the node and the rendered element share one identifier.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Applications;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Translations;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    /// <summary>
    /// Controller that handles the view operations
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Intitializes the element identified as: rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_{rowIdxEnvelopeItems}_tdCell2_spnEnvelopeName
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEnvelopeItemsRepeaterEnvelopeItemRowEnvelopeCell2EnvelopeNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Builds the span that shows the envelope's description. The element is set up through
            // one variable and then handed to a second one; both refer to the same object, so
            // every setting made through either ends up on the returned span.
            MVCViewSpan rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeName;
            var rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeNameElement = new MVCViewSpan();
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeNameElement.Controller = this;
            // The value node is supplied as a delegate, so item.Value.Description is read when the
            // element asks for it, not at this point.
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeNameElement.ValueNode = new System.Func<INode>(() =>
            {
                return item.Value.Description;
            });
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeNameElement.ParentElement = parent;
            #pragma warning disable CS0184
            // The Id embeds the outer row index so each repeated row gets its own ids; for
            // rowIdxEnvelopeItems = 2 it is
            // "rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_2_tdCell2_spnEnvelopeName".
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeNameElement.Id = "rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_" + rowIdxEnvelopeItems + "_tdCell2_spnEnvelopeName";
            #pragma warning restore CS0184
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeName = rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeNameElement;
            // Text is the Description node only when both the envelope node and its Description
            // report a value; if either HasValue is false, Text is null. Because &&
            // short-circuits, item.Value is not read when item has no value.
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeName.Text = item.HasValue == true && item.Value.Description.HasValue == true ? item.Value.Description : null;
            // When the text is a format wrapper, its argument values are exported as a data
            // attribute; plain text skips this block, and so does null text, because an is test on
            // null is false.
            if (rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceValueWrapper = rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each wrapper value becomes an entry with an empty Key, and a value that has none
                // is written as an empty string, so the list keeps one entry per wrapper value in
                // the same order; values (A, none, C) give "A", "", "C".
                foreach (var itm in sentenceValueWrapper.Values)
                {
                    sentenceValues.Add(new {Key = string.Empty, Value = itm.HasValue ? itm.Value : string.Empty});
                }
                // The list is serialized through JsonHelper into the data-sentencevalues attribute
                // of the span.
                rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The conditions are checked left to right: an envelope with no value, a null
            // Description or a disabled Description leaves NodeId untouched, and only an enabled
            // Description is tied to this span.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var itemNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                // The name repeats the span's Id string exactly, so a node from row 2 carries the
                // same "_2_" segment as the element built above; if the Id format changes, this
                // line must change with it to keep the two matching.
                itemNodeId.Name = "rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_" + rowIdxEnvelopeItems + "_tdCell2_spnEnvelopeName";
                item.Value.Description.NodeId = itemNodeId;
            }
            return rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell2_spnEnvelopeName;
        }
        /// <summary>
        /// Intitializes the element identified as: rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_{rowIdxEnvelopeItems}_tdCell3
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopeItemsRepeaterEnvelopeItemRowEnvelopeCell3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Builds the third cell of the envelope row. It has no children and no value node;
            // only its Id and its CSS class set it apart.
            MVCViewTableCell rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell3;
            var rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell3Element = new MVCViewTableCell();
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell3Element.Controller = this;
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell3Element.ParentElement = parent;
            #pragma warning disable CS0184
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell3Element.Id = "rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_" + rowIdxEnvelopeItems + "_tdCell3";
            #pragma warning restore CS0184
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell3 = rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell3Element;
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell3.CssClass = "Validation";
            return rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowEnvelope_rowIdxEnvelopeItems_tdCell3;
        }
        /// <summary>
        /// Intitializes the element identified as: rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_{rowIdxEnvelopeItems}
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeEnvelopeItemsRepeaterEnvelopeItemRowSubItemsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Builds the second row of each envelope entry, which holds the envelope's sub-items.
            // Its Id ends with the outer row index itself, e.g.
            // "rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_0" for the first row.
            MVCViewTableRow rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems;
            var rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItemsElement = new MVCViewTableRow();
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItemsElement.Controller = this;
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItemsElement.ParentElement = parent;
            #pragma warning disable CS0184
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItemsElement.Id = "rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_" + rowIdxEnvelopeItems;
            #pragma warning restore CS0184
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems = rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItemsElement;
            // The cell collection must exist before the Add below; this row gets exactly one cell.
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1;
            // The new row is passed as the cell's parent, so the cell's ParentElement points back
            // to this row while the row's Cells list holds the cell.
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1 = this.InitializeEnvelopeItemsRepeaterEnvelopeItemRowSubItemsCell1Element(rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems, item, rowIdxEnvelopeItems);
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems.Cells.Add(rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1);
            return rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems;
        }
        /// <summary>
        /// Intitializes the element identified as: rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_{rowIdxEnvelopeItems}_tdCell1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopeItemsRepeaterEnvelopeItemRowSubItemsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Builds the single cell of the sub-items row, which contains the nested item table as
            // its only child.
            MVCViewTableCell rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1;
            var rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1Element = new MVCViewTableCell();
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1Element.Controller = this;
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1Element.ParentElement = parent;
            #pragma warning disable CS0184
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1Element.Id = "rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_" + rowIdxEnvelopeItems + "_tdCell1";
            #pragma warning restore CS0184
            // A column span of 3 makes this one cell cover three columns; the span is assigned
            // again after the child table is added, and both assignments use 3, so changing the
            // span means changing both.
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1Element.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1 = rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1Element;
            // The child list is created before the table is added to it.
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTable rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTable;
            // The cell is passed as the table's parent, with the same envelope node and outer
            // index passed on unchanged.
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTable = this.InitializeEnvelopeItemsRepeaterEnvelopeItemRowSubItemsCell1EnvelopeItemItemTableElement(rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1, item, rowIdxEnvelopeItems);
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1.ChildElements.Add(rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTable);
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            return rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1;
        }
        /// <summary>
        /// Intitializes the element identified as: rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_{rowIdxEnvelopeItems}_tdCell1_tblEnvelopeItemItemTable
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeEnvelopeItemsRepeaterEnvelopeItemRowSubItemsCell1EnvelopeItemItemTableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Builds the table inside the sub-items cell; the table holds one child, the nested
            // repeater over the envelope's items.
            MVCViewTable rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTable;
            var rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTableElement = new MVCViewTable();
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTableElement.Controller = this;
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTableElement.CssClass = "FormContainer";
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTableElement.ParentElement = parent;
            #pragma warning disable CS0184
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTableElement.Id = "rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_" + rowIdxEnvelopeItems + "_tdCell1_tblEnvelopeItemItemTable";
            #pragma warning restore CS0184
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTable = rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTableElement;
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewRepeater rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTable_rptEnvelopeItemRepeater;
            // The nested repeater receives the table as parent and the same envelope node, so it
            // works on the items of this outer row only.
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTable_rptEnvelopeItemRepeater = this.InitializeEnvelopeItemRepeaterElement(rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTable, item, rowIdxEnvelopeItems);
            rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTable.ChildElements.Add(rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTable_rptEnvelopeItemRepeater);
            return rptEnvelopeItemsRepeater_rpteEnvelopeItem_trRowSubItems_rowIdxEnvelopeItems_tdCell1_tblEnvelopeItemItemTable;
        }
        /// <summary>
        /// Intitializes the element identified as: rptEnvelopeItemRepeater_{rowIdxEnvelopeItems}
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeEnvelopeItemRepeaterElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Builds the nested repeater for one envelope's items. Its Id carries only the outer
            // index, "rptEnvelopeItemRepeater_3" for outer row 3, so it differs between envelope
            // rows but does not include the outer repeater's prefix.
            MVCViewRepeater rptEnvelopeItemRepeater;
            var rptEnvelopeItemRepeaterElement = new MVCViewRepeater();
            rptEnvelopeItemRepeaterElement.Controller = this;
            // As with the span, the value node is a delegate, so item.Value.Items is read when the
            // repeater asks for it.
            rptEnvelopeItemRepeaterElement.ValueNode = new System.Func<INode>(() =>
            {
                return item.Value.Items;
            });
            rptEnvelopeItemRepeaterElement.ParentElement = parent;
            #pragma warning disable CS0184
            rptEnvelopeItemRepeaterElement.Id = "rptEnvelopeItemRepeater_" + rowIdxEnvelopeItems;
            #pragma warning restore CS0184
            // The repeater variable must be assigned before the element creator is built, because
            // the creator's callback captures it and passes it to each new MVCViewRepeaterElement;
            // C# requires a captured local to be definitely assigned before a lambda that reads
            // it.
            rptEnvelopeItemRepeater = rptEnvelopeItemRepeaterElement;
            // The creator is given item.Value.Items directly, so that node is read at this point,
            // not deferred as in ValueNode above. The callback takes an inner row index and an
            // item node and returns one repeater element for them.
            rptEnvelopeItemRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeItemModelValueNode, AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeItemModel>
                                                                                (
                                                                                item.Value.Items,
                                                                                (rowIdxEnvelopeItem, envelopeItemItem) =>
                                                                                {
                                                                                    // An element is created and returned whether or not
                                                                                    // the entry is hidden; a hidden entry only ends up
                                                                                    // with nothing added to its Items.
                                                                                    var envelopeItemRepeaterElement = new MVCViewRepeaterElement(rptEnvelopeItemRepeater, rowIdxEnvelopeItem);
                                                                                    envelopeItemRepeaterElement.Controller = this;
                                                                                    MVCViewRepeaterElement item1 = envelopeItemRepeaterElement;
                                                                                    // An entry is hidden only when HideOnPrepareToSubmit
                                                                                    // has a value and that value equals true; an entry
                                                                                    // with no value or with false is shown.
                                                                                    if (!(envelopeItemItem.Value.HideOnPrepareToSubmit.HasValue && true.Equals(envelopeItemItem.Value.HideOnPrepareToSubmit.Value)))
                                                                                    {
                                                                                        // The element item wraps the repeater element and is
                                                                                        // linked to it both as ParentElement and through its
                                                                                        // Items list, then receives the row built for this
                                                                                        // entry.
                                                                                        var rptEnvelopeItemRepeaterEnvelopeItemItem = new MVCViewRepeaterElementItem(item1);
                                                                                        rptEnvelopeItemRepeaterEnvelopeItemItem.ParentElement = item1;
                                                                                        item1.Items.Add(rptEnvelopeItemRepeaterEnvelopeItemItem);
                                                                                        MVCViewTableRow rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2;
                                                                                        // The row gets both indices and both nodes: the
                                                                                        // inner entry and index for its own Id and content,
                                                                                        // and the outer envelope node and index so that ids
                                                                                        // built further down stay distinct across envelopes.
                                                                                        rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2 = this.InitializeEnvelopeItemRepeaterEnvelopeItemItemRowSubItem2Element(rptEnvelopeItemRepeaterEnvelopeItemItem, envelopeItemItem, rowIdxEnvelopeItem, item, rowIdxEnvelopeItems);
                                                                                        rptEnvelopeItemRepeaterEnvelopeItemItem.Elements.Add(rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2);
                                                                                    }
                                                                                    // For a hidden entry this returns an element whose
                                                                                    // Items list has had nothing added here.
                                                                                    return item1;
                                                                                }
                                                                                );
            // The same NodeId rule as for the description span applies: only an existing, enabled
            // Items node is tagged, and its name equals this repeater's Id.
            if (item.HasValue && item.Value.Items != null && item.Value.Items.IsEnabled)
            {
                var itemNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Items);
                itemNodeId.Name = "rptEnvelopeItemRepeater_" + rowIdxEnvelopeItems;
                item.Value.Items.NodeId = itemNodeId;
            }
            return rptEnvelopeItemRepeater;
        }
        /// <summary>
        /// Intitializes the element identified as: rptEnvelopeItemRepeater_{rowIdxEnvelopeItems}_rpteEnvelopeItemItem_trRowSubItem2_{rowIdxEnvelopeItem}
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeEnvelopeItemRepeaterEnvelopeItemItemRowSubItem2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeItemModelValueNode envelopeItemItem, int rowIdxEnvelopeItem, AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Builds the single row for one inner entry; the row holds one cell, which in turn
            // holds a grid.
            MVCViewTableRow rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2;
            var rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2Element = new MVCViewTableRow();
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2Element.Controller = this;
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2Element.ParentElement = parent;
            #pragma warning disable CS0184
            // Both indices appear in the Id: outer row 1 and inner row 4 give
            // "rptEnvelopeItemRepeater_1_rpteEnvelopeItemItem_trRowSubItem2_4", so rows from
            // different envelopes get different Ids.
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2Element.Id = "rptEnvelopeItemRepeater_" + rowIdxEnvelopeItems + "_rpteEnvelopeItemItem_trRowSubItem2_" + rowIdxEnvelopeItem;
            #pragma warning restore CS0184
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2 = rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2Element;
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1;
            // The row is passed as parent, along with all four index and node arguments unchanged.
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1 = this.InitializeEnvelopeItemRepeaterEnvelopeItemItemRowSubItem2Cell1Element(rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2, envelopeItemItem, rowIdxEnvelopeItem, item, rowIdxEnvelopeItems);
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2.Cells.Add(rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1);
            return rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2;
        }
        /// <summary>
        /// Intitializes the element identified as: rptEnvelopeItemRepeater_{rowIdxEnvelopeItems}_rpteEnvelopeItemItem_trRowSubItem2_{rowIdxEnvelopeItem}_tdCell1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopeItemRepeaterEnvelopeItemItemRowSubItem2Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeItemModelValueNode envelopeItemItem, int rowIdxEnvelopeItem, AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Builds the cell of an inner entry row; it holds the element returned by
            // InitializeDocsP2GenElement as its only child.
            MVCViewTableCell rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1;
            var rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1Element = new MVCViewTableCell();
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1Element.Controller = this;
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1Element.ParentElement = parent;
            #pragma warning disable CS0184
            // The cell Id is the row Id plus "_tdCell1", e.g.
            // "rptEnvelopeItemRepeater_1_rpteEnvelopeItemItem_trRowSubItem2_4_tdCell1".
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1Element.Id = "rptEnvelopeItemRepeater_" + rowIdxEnvelopeItems + "_rpteEnvelopeItemItem_trRowSubItem2_" + rowIdxEnvelopeItem + "_tdCell1";
            #pragma warning restore CS0184
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1 = rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1Element;
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewGrid rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1_dxDocsP2Gen;
            // The grid is given this cell as its parent together with the same inner and outer
            // nodes and indices, and is added as the cell's only child.
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1_dxDocsP2Gen = this.InitializeDocsP2GenElement(rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1, envelopeItemItem, rowIdxEnvelopeItem, item, rowIdxEnvelopeItems);
            rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1.ChildElements.Add(rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1_dxDocsP2Gen);
            return rptEnvelopeItemRepeater_rpteEnvelopeItemItem_trRowSubItem2_Cell1;
        }
    }

}
