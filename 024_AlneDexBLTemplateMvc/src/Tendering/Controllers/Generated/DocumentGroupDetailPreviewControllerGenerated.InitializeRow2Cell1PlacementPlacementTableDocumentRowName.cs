/*
 * Builds three table rows of view elements for one entry of a placement repeater: a row showing a
 * document name, a row showing a place reference, and a spacer row holding a single line break.
 * Each row builder creates the row and calls its cell builder, which calls its span or line-break
 * builder. Each call passes the element just created down as the parent, so the ParentElement
 * chain mirrors the nesting. The same item and rowIdxPlacement are passed into every call, and
 * rowIdxPlacement goes into each element Id so that elements from different entries get distinct
 * Ids. The two span builders also link the model node back to the span by setting its NodeId when
 * that node is enabled.
 */
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BaseClasses;
using Fenlalio.CommonLibrary.BaseClasses.Interfaces;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.CommonLibrary.Directories;
using Fenlalio.CommonLibrary.Providers;
using Fenlalio.CommonLibrary.Helpers.Translations;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields.Generic;
using Fenlalio.CommonLibrary.MvcLib.ControlExtensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields.Relationship;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.ParameterMappings;
using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Summary description for DocumentGroupDetailPreviewControllerGenerated
    /// </summary>
    public abstract partial class DocumentGroupDetailPreviewControllerGenerated : BusinessLineControllerBase<DocumentGroupDetailPreviewModel>
    {
        
        /// <summary>
        /// Initializes the trRowName<DocumentGroupPlaceModelValueNode> element.
        /// </summary>
        /// <param name="item"> The item. </param>
        /// <param name="rowIdxPlacement"> The row idx placement. </param>
        /// <param name="parent"> The parent. </param>
        public virtual MVCViewTableRow InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowNameElement(MVCViewElement parent, DocumentGroupPlaceModelValueNode item, int rowIdxPlacement)
        {
            // The row is constructed with a null argument and then tied to this controller and its
            // parent through properties. With rowIdxPlacement 3 the Id ends in
            // "_tblTableDocument_3_trRowName", so each placement entry yields its own row Id.
            MVCViewTableRow treplacementtableDocumentRowName = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement_rptePlacement_tblTableDocument_{0}_trRowName", rowIdxPlacement),
                ParentElement = parent
            };
            // Cells is given a fresh collection here rather than relying on an initial value, so
            // the Add below has a collection to add to.
            treplacementtableDocumentRowName.Cells = new MVCViewTableCellCollection();
            // The row itself is passed as the parent, so the cell's ParentElement points back at
            // this row. Item and rowIdxPlacement are forwarded unchanged so the cell and span
            // derive matching Ids.
            MVCViewTableCell tdcell1 = this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowNameCell1Element(treplacementtableDocumentRowName, item, rowIdxPlacement);
            // The row ends up with exactly one cell, which is why that cell spans two columns.
            treplacementtableDocumentRowName.Cells.Add(tdcell1);
            return treplacementtableDocumentRowName;
        }
        
        /// <summary>
        /// Initializes the tdCell1<DocumentGroupPlaceModelValueNode> element.
        /// </summary>
        /// <param name="item"> The item. </param>
        /// <param name="rowIdxPlacement"> The row idx placement. </param>
        /// <param name="parent"> The parent. </param>
        public virtual MVCViewTableCell InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowNameCell1Element(MVCViewElement parent, DocumentGroupPlaceModelValueNode item, int rowIdxPlacement)
        {
            // The cell's Id extends the row's Id with "_tdCell1", keeping the Id path parallel to
            // the element nesting.
            MVCViewTableCell tdplacementtableDocumentRowNameCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement_rptePlacement_tblTableDocument_{0}_trRowName_tdCell1", rowIdxPlacement),
                ParentElement = parent,
                ColumnSpan = new IntValueWrapper(2)
            };
            // ChildElements is created before the span is built so the span can be added straight
            // after.
            tdplacementtableDocumentRowNameCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span builder receives this cell as its parent and produces the element that
            // shows the document name.
            MVCViewSpan spnDocumentName = this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowNameCell1DocumentNameElement(tdplacementtableDocumentRowNameCell1, item, rowIdxPlacement);
            tdplacementtableDocumentRowNameCell1.ChildElements.Add(spnDocumentName);
            tdplacementtableDocumentRowNameCell1.ColumnSpan = new IntValueWrapper(2);
            return tdplacementtableDocumentRowNameCell1;
        }
        
        /// <summary>
        /// Initializes the spnDocumentName<DocumentGroupPlaceModelValueNode> element.
        /// </summary>
        /// <param name="item"> The item. </param>
        /// <param name="rowIdxPlacement"> The row idx placement. </param>
        /// <param name="parent"> The parent. </param>
        public virtual MVCViewSpan InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowNameCell1DocumentNameElement(MVCViewElement parent, DocumentGroupPlaceModelValueNode item, int rowIdxPlacement)
        {
            // ValueNode is a lambda, so item.Value.MainDocumentName is read when the lambda is
            // invoked rather than when the span is built. CssClass is the style hook that
            // distinguishes document names from place references.
            MVCViewSpan spnplacementtableDocumentRowNameCell1DocumentName = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement_rptePlacement_tblTableDocument_{0}_trRowName_tdCell1_spnDocumentName", rowIdxPlacement),
                ValueNode = () => item.Value.MainDocumentName,
                CssClass = "DocumentGroupDetailDocument",
                ParentElement = parent
            };
            // Text receives the model's name wrapper only when both the item and the name carry a
            // value; otherwise Text is null. For example, an item with no value leaves the span
            // without text.
            spnplacementtableDocumentRowNameCell1DocumentName.Text = ((item.HasValue && item.Value.MainDocumentName.HasValue)? item.Value.MainDocumentName : null);
            // Only a format-string wrapper gets the extra attribute. A plain wrapper or a null
            // Text skips this block, because the is test is false for null.
            if((spnplacementtableDocumentRowNameCell1DocumentName.Text is StringFormatValueWrapper))
            {
                // Each format argument becomes one token, in the order of stringformat.Values.
                List<object> tokenvalues = new List<object>();
                StringFormatValueWrapper stringformat = (spnplacementtableDocumentRowNameCell1DocumentName.Text as StringFormatValueWrapper);
                foreach( IValueWrapper<string> value in stringformat.Values )
                {
                    // Lookup is left empty, and entityValue falls back to an empty string when the
                    // argument has no value.
                    tokenvalues.Add( new { lookup = string.Empty, entityValue = (value.HasValue ? value.Value : string.Empty)} );
                }
                // The token list is serialized with JsonHelper into the data-sentencevalues
                // attribute. For arguments "A" and an empty wrapper the list holds two tokens:
                // lookup "" with entityValue "A", then lookup "" with entityValue "".
                spnplacementtableDocumentRowNameCell1DocumentName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tokenvalues);
            }
            // The node link is set up only for an enabled name node on an item that has a value.
            // The explicit null check keeps the IsEnabled access from running on a missing node.
            if (item.HasValue && (item.Value.MainDocumentName != null) && item.Value.MainDocumentName.IsEnabled)
            {
                // The identifier wraps the model node and is given the same string as the span's
                // Id, so the node and this span can be matched by that name.
                var spnplacementtableDocumentRowNameCell1DocumentNameNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.MainDocumentName);
                spnplacementtableDocumentRowNameCell1DocumentNameNodeIdentifier.Name = string.Format("frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement_rptePlacement_tblTableDocument_{0}_trRowName_tdCell1_spnDocumentName", rowIdxPlacement);
                // Storing the identifier on the model node is a side effect of building the view.
                // The name node now refers to this span's Id for this rowIdxPlacement, and
                // building again for the same node overwrites it.
                item.Value.MainDocumentName.NodeId = spnplacementtableDocumentRowNameCell1DocumentNameNodeIdentifier;
            }
            return spnplacementtableDocumentRowNameCell1DocumentName;
        }
        
        /// <summary>
        /// Initializes the trRowPlace<DocumentGroupPlaceModelValueNode> element.
        /// </summary>
        /// <param name="item"> The item. </param>
        /// <param name="rowIdxPlacement"> The row idx placement. </param>
        /// <param name="parent"> The parent. </param>
        public virtual MVCViewTableRow InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowPlaceElement(MVCViewElement parent, DocumentGroupPlaceModelValueNode item, int rowIdxPlacement)
        {
            // This row follows the same construction as the name row, with its Id ending in
            // "_trRowPlace". For rowIdxPlacement 0 that is "_tblTableDocument_0_trRowPlace".
            MVCViewTableRow treplacementtableDocumentRowPlace = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement_rptePlacement_tblTableDocument_{0}_trRowPlace", rowIdxPlacement),
                ParentElement = parent
            };
            // As with the name row, the collection must exist before the single cell is added.
            treplacementtableDocumentRowPlace.Cells = new MVCViewTableCellCollection();
            // The place row passes itself as parent, so the place cell and span nest under it with
            // matching Ids.
            MVCViewTableCell tdcell1 = this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowPlaceCell1Element(treplacementtableDocumentRowPlace, item, rowIdxPlacement);
            treplacementtableDocumentRowPlace.Cells.Add(tdcell1);
            return treplacementtableDocumentRowPlace;
        }
        
        /// <summary>
        /// Initializes the tdCell1<DocumentGroupPlaceModelValueNode> element.
        /// </summary>
        /// <param name="item"> The item. </param>
        /// <param name="rowIdxPlacement"> The row idx placement. </param>
        /// <param name="parent"> The parent. </param>
        public virtual MVCViewTableCell InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowPlaceCell1Element(MVCViewElement parent, DocumentGroupPlaceModelValueNode item, int rowIdxPlacement)
        {
            // This is a two-column cell wrapping the place reference span; its Id appends
            // "_tdCell1" to the row Id.
            MVCViewTableCell tdplacementtableDocumentRowPlaceCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement_rptePlacement_tblTableDocument_{0}_trRowPlace_tdCell1", rowIdxPlacement),
                ParentElement = parent,
                ColumnSpan = new IntValueWrapper(2)
            };
            tdplacementtableDocumentRowPlaceCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span built here is the only child of this cell.
            MVCViewSpan spnPlaceReference = this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowPlaceCell1PlaceReferenceElement(tdplacementtableDocumentRowPlaceCell1, item, rowIdxPlacement);
            tdplacementtableDocumentRowPlaceCell1.ChildElements.Add(spnPlaceReference);
            tdplacementtableDocumentRowPlaceCell1.ColumnSpan = new IntValueWrapper(2);
            return tdplacementtableDocumentRowPlaceCell1;
        }
        
        /// <summary>
        /// Initializes the spnPlaceReference<DocumentGroupPlaceModelValueNode> element.
        /// </summary>
        /// <param name="item"> The item. </param>
        /// <param name="rowIdxPlacement"> The row idx placement. </param>
        /// <param name="parent"> The parent. </param>
        public virtual MVCViewSpan InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowPlaceCell1PlaceReferenceElement(MVCViewElement parent, DocumentGroupPlaceModelValueNode item, int rowIdxPlacement)
        {
            // This span mirrors the document name span but binds to PlaceReference1 and uses the
            // DocumentGroupDetailPlace class. Its ValueNode lambda again reads the node only when
            // invoked.
            MVCViewSpan spnplacementtableDocumentRowPlaceCell1PlaceReference = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement_rptePlacement_tblTableDocument_{0}_trRowPlace_tdCell1_spnPlaceReference", rowIdxPlacement),
                ValueNode = () => item.Value.PlaceReference1,
                CssClass = "DocumentGroupDetailPlace",
                ParentElement = parent
            };
            // Text is the PlaceReference1 wrapper when the item and that reference both hold a
            // value, and null otherwise.
            spnplacementtableDocumentRowPlaceCell1PlaceReference.Text = ((item.HasValue && item.Value.PlaceReference1.HasValue)? item.Value.PlaceReference1 : null);
            // As with the document name, a format-string wrapper has its arguments exported to
            // data-sentencevalues.
            if((spnplacementtableDocumentRowPlaceCell1PlaceReference.Text is StringFormatValueWrapper))
            {
                List<object> tokenvalues = new List<object>();
                StringFormatValueWrapper stringformat = (spnplacementtableDocumentRowPlaceCell1PlaceReference.Text as StringFormatValueWrapper);
                foreach( IValueWrapper<string> value in stringformat.Values )
                {
                    // Each argument gives one token with an empty lookup. An argument with no
                    // value becomes an empty entityValue rather than being dropped, so the token
                    // count equals the argument count.
                    tokenvalues.Add( new { lookup = string.Empty, entityValue = (value.HasValue ? value.Value : string.Empty)} );
                }
                spnplacementtableDocumentRowPlaceCell1PlaceReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tokenvalues);
            }
            // Only an enabled, non-null PlaceReference1 on an item that has a value gets its
            // NodeId pointed at this span.
            if (item.HasValue && (item.Value.PlaceReference1 != null) && item.Value.PlaceReference1.IsEnabled)
            {
                var spnplacementtableDocumentRowPlaceCell1PlaceReferenceNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.PlaceReference1);
                // The identifier name repeats the span's Id string exactly; if one is changed
                // without the other, the node and the span no longer share a name.
                spnplacementtableDocumentRowPlaceCell1PlaceReferenceNodeIdentifier.Name = string.Format("frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement_rptePlacement_tblTableDocument_{0}_trRowPlace_tdCell1_spnPlaceReference", rowIdxPlacement);
                item.Value.PlaceReference1.NodeId = spnplacementtableDocumentRowPlaceCell1PlaceReferenceNodeIdentifier;
            }
            return spnplacementtableDocumentRowPlaceCell1PlaceReference;
        }
        
        /// <summary>
        /// Initializes the trRowSpacer<DocumentGroupPlaceModelValueNode> element.
        /// </summary>
        /// <param name="item"> The item. </param>
        /// <param name="rowIdxPlacement"> The row idx placement. </param>
        /// <param name="parent"> The parent. </param>
        public virtual MVCViewTableRow InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowSpacerElement(MVCViewElement parent, DocumentGroupPlaceModelValueNode item, int rowIdxPlacement)
        {
            // The spacer row follows the same pattern with the Id suffix "_trRowSpacer". It reads
            // no model data from item, which is only passed through.
            MVCViewTableRow treplacementtableDocumentRowSpacer = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement_rptePlacement_tblTableDocument_{0}_trRowSpacer", rowIdxPlacement),
                ParentElement = parent
            };
            // The single spacer cell is added to this collection below.
            treplacementtableDocumentRowSpacer.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdcell1 = this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowSpacerCell1Element(treplacementtableDocumentRowSpacer, item, rowIdxPlacement);
            treplacementtableDocumentRowSpacer.Cells.Add(tdcell1);
            return treplacementtableDocumentRowSpacer;
        }
        
        /// <summary>
        /// Initializes the tdCell1<DocumentGroupPlaceModelValueNode> element.
        /// </summary>
        /// <param name="item"> The item. </param>
        /// <param name="rowIdxPlacement"> The row idx placement. </param>
        /// <param name="parent"> The parent. </param>
        public virtual MVCViewTableCell InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowSpacerCell1Element(MVCViewElement parent, DocumentGroupPlaceModelValueNode item, int rowIdxPlacement)
        {
            // Unlike the name and place cells, the spacer cell sets no ColumnSpan.
            MVCViewTableCell tdplacementtableDocumentRowSpacerCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement_rptePlacement_tblTableDocument_{0}_trRowSpacer_tdCell1", rowIdxPlacement),
                ParentElement = parent
            };
            // The cell's only child is a line-break element.
            tdplacementtableDocumentRowSpacerCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewBreakline br0 = this.InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowSpacerCell1br0Element(tdplacementtableDocumentRowSpacerCell1, item, rowIdxPlacement);
            tdplacementtableDocumentRowSpacerCell1.ChildElements.Add(br0);
            return tdplacementtableDocumentRowSpacerCell1;
        }
        
        /// <summary>
        /// Initializes the brkbr0<DocumentGroupPlaceModelValueNode> element.
        /// </summary>
        /// <param name="item"> The item. </param>
        /// <param name="rowIdxPlacement"> The row idx placement. </param>
        /// <param name="parent"> The parent. </param>
        public virtual MVCViewBreakline InitializeMainFormMainTableRowPlacementCell1TablePlacementRow2Cell1PlacementPlacementTableDocumentRowSpacerCell1br0Element(MVCViewElement parent, DocumentGroupPlaceModelValueNode item, int rowIdxPlacement)
        {
            // The line break takes only controller, Id and parent. Here rowIdxPlacement serves to
            // make the Id unique; for entry 2 the Id ends in
            // "_tblTableDocument_2_trRowSpacer_tdCell1_brkbr0".
            MVCViewBreakline brkplacementtableDocumentRowSpacerCell1br0 = new MVCViewBreakline(null)
            {
                Controller = this,
                Id = string.Format("frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement_rptePlacement_tblTableDocument_{0}_trRowSpacer_tdCell1_brkbr0", rowIdxPlacement),
                ParentElement = parent
            };
            // The element is returned without children and is added to the spacer cell by the
            // caller shown above.
            return brkplacementtableDocumentRowSpacerCell1br0;
        }
    }
}
