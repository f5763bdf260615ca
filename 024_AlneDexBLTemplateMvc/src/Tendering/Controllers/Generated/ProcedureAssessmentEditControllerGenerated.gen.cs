/*
 * Builds part of a view element tree for an assessment edit page: a repeater over one envelope's
 * lots, a table row for each lot, and the lot-number and lot-name cells of that row. Each
 * Initialize method creates one element with a null constructor argument, sets Controller to this
 * and ParentElement to the caller's parent, then calls the next Initialize method for its children
 * and adds the result. The row indexes of the enclosing repeaters are passed down through every
 * call and joined into element Ids, so an element's Id depends on its position in each level.
 * Where the bound value node is present and enabled, its NodeId gets an identifier whose Name
 * equals the element Id, linking the model node to its view element.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureAssessmentEditModel>
    {
        /// <summary>
        /// Creates the lots repeater for one envelope row. The lot rows are not built in this body;
        /// they come from the creator delegate assigned to ElementCreator further down. Being
        /// virtual, this step or any step below can be overridden in a derived class.
        /// </summary>
        public virtual MVCViewRepeater InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionLotsElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            var rptEnvelopesRpteInboxEnvelopesItemTblEnvelopeTableLineTrRowLotsTdCellDetailsTblDetailsRegionRptLots = new MVCViewRepeater(null)
            {
                Controller = this,
                Id = "rptEnvelopes_" + rowIdxAllReplys + "_" + rowIdxAllEnvelopes + "_rpteInboxEnvelopesItem_tblEnvelopeTableLine_" + rowIdxEnvelopes + "_trRowLots_tdCellDetails_tblDetailsRegion_rptLots",
                ValueNode = () => envelopesItem.Value.Lots,
                ParentElement = parent
            };

            // The delegate receives a lot index and lot node and builds a repeater element, an
            // item inside it, and the lot row inside the item.
            var creator = new MVCViewRepeaterElementCreator<InboxEnvelopeLotModelValueNode>((rowIdxLots, lotsItem) =>
            {
                var element = new MVCViewRepeaterElement(rptEnvelopesRpteInboxEnvelopesItemTblEnvelopeTableLineTrRowLotsTdCellDetailsTblDetailsRegionRptLots, rowIdxLots)
                {
                    Controller = this,
                };

                var itemElement = new MVCViewRepeaterElementItem(element)
                {
                    ParentElement = element
                };
                // The item is attached to the element before the row is built, and the row is
                // created with the item as its parent.
                element.Items.Add(itemElement);

                var trLotDetailRowElement = InitializeLotDetailRowElement(itemElement, lotsItem, rowIdxLots, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);

                itemElement.Elements.Add(trLotDetailRowElement);

                return element;
            });

            // Unlike the ValueNode lambda, this reads envelopesItem.Value.Lots immediately and
            // binds the creator to that node.
            rptEnvelopesRpteInboxEnvelopesItemTblEnvelopeTableLineTrRowLotsTdCellDetailsTblDetailsRegionRptLots.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<InboxEnvelopeLotModelValueNode, InboxEnvelopeLotModel>(envelopesItem.Value.Lots, creator);

            // NodeId is assigned only when the envelope has a value, Lots is non-null and Lots is
            // enabled; otherwise the node keeps whatever NodeId it already had.
            if (envelopesItem.HasValue && (envelopesItem.Value.Lots != null) && envelopesItem.Value.Lots.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(envelopesItem.Value.Lots);
                // Matches the repeater Id exactly, so the model node and the view element share
                // one name.
                identifier.Name = "rptEnvelopes_" + rowIdxAllReplys + "_" + rowIdxAllEnvelopes + "_rpteInboxEnvelopesItem_tblEnvelopeTableLine_" + rowIdxEnvelopes + "_trRowLots_tdCellDetails_tblDetailsRegion_rptLots";
                envelopesItem.Value.Lots.NodeId = identifier;
            }

            return rptEnvelopesRpteInboxEnvelopesItemTblEnvelopeTableLineTrRowLotsTdCellDetailsTblDetailsRegionRptLots;
        }

        /// <summary>
        /// Builds one lot row with five cells, added in a fixed order: lot number, lot name, total
        /// value, acceptance state, options.
        /// </summary>
        public virtual MVCViewTableRow InitializeLotDetailRowElement(MVCViewElement parent, InboxEnvelopeLotModelValueNode lotsItem, int rowIdxLots, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            var trLotDetailRowElement = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "trLotDetailRow_" + rowIdxAllReplys + "_" + rowIdxAllEnvelopes + "_" + rowIdxEnvelopes + "_" + rowIdxLots,
                CssClass = "ListTableRow",
                ParentElement = parent
            };
            // The collection must exist before the Add calls below.
            trLotDetailRowElement.Cells = new MVCViewTableCellCollection();

            var tdLotNumberColElement = InitializeLotDetailRowLotNumberColElement(trLotDetailRowElement, lotsItem, rowIdxLots, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            trLotDetailRowElement.Cells.Add(tdLotNumberColElement);

            var tdLotNameColElement = InitializeLotDetailRowLotNameColElement(trLotDetailRowElement, lotsItem, rowIdxLots, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            trLotDetailRowElement.Cells.Add(tdLotNameColElement);

            var tdTotalValueColElement = InitializeLotDetailRowTotalValueColElement(trLotDetailRowElement, lotsItem, rowIdxLots, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            trLotDetailRowElement.Cells.Add(tdTotalValueColElement);

            var tdAcceptanceStateColElement = InitializeLotDetailRowAcceptanceStateColElement(trLotDetailRowElement, lotsItem, rowIdxLots, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            trLotDetailRowElement.Cells.Add(tdAcceptanceStateColElement);

            var tdOptionsColElement = InitializeLotDetailRowOptionsColElement(trLotDetailRowElement, lotsItem, rowIdxLots, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            trLotDetailRowElement.Cells.Add(tdOptionsColElement);

            return trLotDetailRowElement;
        }

        /// <summary>
        /// Builds the lot-number cell, which holds a single span.
        /// </summary>
        public virtual MVCViewTableCell InitializeLotDetailRowLotNumberColElement(MVCViewElement parent, InboxEnvelopeLotModelValueNode lotsItem, int rowIdxLots, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            var tdLotNumberColElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "trLotDetailRow_" + rowIdxAllReplys + "_" + rowIdxAllEnvelopes + "_" + rowIdxEnvelopes + "_" + rowIdxLots + "_tdLotNumberCol",
                ParentElement = parent
            };
            // The collection is created before the child is added, because the cell is constructed
            // without it.
            tdLotNumberColElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            var spnLotNumberElement = InitializeLotDetailRowLotNumberColLotNumberElement(tdLotNumberColElement, lotsItem, rowIdxLots, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            tdLotNumberColElement.ChildElements.Add(spnLotNumberElement);

            return tdLotNumberColElement;
        }

        public virtual MVCViewSpan InitializeLotDetailRowLotNumberColLotNumberElement(MVCViewElement parent, InboxEnvelopeLotModelValueNode lotsItem, int rowIdxLots, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // Builds the span that shows the lot number and sets NodeId on the LotNumber node.
            var spnLotNumberElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = "trLotDetailRow_" + rowIdxAllReplys + "_" + rowIdxAllEnvelopes + "_" + rowIdxEnvelopes + "_" + rowIdxLots + "_tdLotNumberCol_spnLotNumber",
                ValueNode = () => lotsItem.Value.LotNumber,
                ParentElement = parent
            };
            // Text receives the LotNumber node itself, not an unwrapped value, and only when the
            // lot has a value and LotNumber has a value; otherwise Text is null.
            spnLotNumberElement.Text = (lotsItem.HasValue && lotsItem.Value.LotNumber.HasValue) ? lotsItem.Value.LotNumber : null;
            // A null Text fails the is test, so a missing lot number skips the attribute entirely.
            if(spnLotNumberElement.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sentenceValue = spnLotNumberElement.Text as StringFormatValueWrapper;
                foreach(var valueIterator in sentenceValue.Values)
                {
                    // Each entry gets an empty Key, and a value without a value becomes an empty
                    // string. For example, wrapper values [5, missing] become
                    // [{Key:"",Value:5},{Key:"",Value:""}].
                    values.Add(new { Key = string.Empty, Value = valueIterator.HasValue ? valueIterator.Value : string.Empty});
                }

                // The list is serialized into the data-sentencevalues attribute.
                spnLotNumberElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            // Same guard as for Lots: non-null and enabled, with the lot present; when it fails,
            // no NodeId is assigned.
            if(lotsItem.HasValue && (lotsItem.Value.LotNumber != null) && lotsItem.Value.LotNumber.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(lotsItem.Value.LotNumber);
                // Identical to the span Id, keeping the node and the element in step.
                identifier.Name = "trLotDetailRow_" + rowIdxAllReplys + "_" + rowIdxAllEnvelopes + "_" + rowIdxEnvelopes + "_" + rowIdxLots + "_tdLotNumberCol_spnLotNumber";
                lotsItem.Value.LotNumber.NodeId = identifier;
            }

            return spnLotNumberElement;
        }

        /// <summary>
        /// Builds the lot-name cell in the same way as the lot-number cell, holding a single span
        /// produced by InitializeLotDetailRowLotNameColLotNameElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeLotDetailRowLotNameColElement(MVCViewElement parent, InboxEnvelopeLotModelValueNode lotsItem, int rowIdxLots, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            var tdLotNameColElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "trLotDetailRow_" + rowIdxAllReplys + "_" + rowIdxAllEnvelopes + "_" + rowIdxEnvelopes + "_" + rowIdxLots + "_tdLotNameCol",
                ParentElement = parent
            };
            tdLotNameColElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            var spnLotNameElement = InitializeLotDetailRowLotNameColLotNameElement(tdLotNameColElement, lotsItem, rowIdxLots, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            tdLotNameColElement.ChildElements.Add(spnLotNameElement);

            return tdLotNameColElement;
        }
    }
}
