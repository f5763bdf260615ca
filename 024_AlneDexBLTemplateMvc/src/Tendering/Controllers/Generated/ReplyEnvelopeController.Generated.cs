/*
 * Builds the view-element subtree that shows the signatures of one document row inside a reply
 * envelope item. A table element is created first, with a visibility rule based on the document's
 * state, and its only child is a repeater bound to the document's signatures node. For each
 * signature, the repeater's element creator builds a repeater element holding one row, and the row
 * holds two cells; the first cell wraps a signature element. The outer envelope item index, the
 * document index and, below the repeater, the signature index are passed down through every call
 * and written into each element id so that ids stay unique across nested repeats. Every builder is
 * virtual, so a derived controller can replace any level of the tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        /// <summary>
        /// Creates a new instance of the element: tblTableSignatures, in the context of the parent element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeReplyEnvelopeDocumentRowCell5TableSignaturesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var rv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
            rv.Controller = this;
            // The id puts the envelope index first and the document index second, which is the
            // reverse of the parameter order; envelope item 2 and document 0 give
            // "trReplyEnvelopeDocumentRow_2_0_tdCell5_tblTableSignatures".
            rv.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell5_tblTableSignatures", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            rv.Width = new System.Web.UI.WebControls.Unit("100%");
            // Visibility is a lambda, so it is worked out from the model each time the wrapper is
            // read, not when the element is built. The table shows only when the original document
            // id has a value, IsSigned has a value equal to true, the signatures node has a value
            // with at least one child, and the observations are absent, null or the empty string.
            // For example, a signed document with two signatures and the observation "x" is
            // hidden.
            rv.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((documentsItem.Value.OriginalDocumentId.HasValue) && (documentsItem.Value.OriginalDocumentAux.Value.IsSigned.HasValue)) && (object.Equals(documentsItem.Value.OriginalDocumentAux.Value.IsSigned.Value, true)) && ((documentsItem.Value.OriginalDocumentAux.Value.Signatures.HasValue) && (documentsItem.Value.OriginalDocumentAux.Value.Signatures.Value.ChildNodesCount > 0)) && ((documentsItem.Value.Observations == null) || (documentsItem.Value.Observations.Value == null) || (object.Equals(documentsItem.Value.Observations.Value, "")))));
            rv.ParentElement = parent;
            var childElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            rv.ChildElements = childElements;
            // The repeater gets this table as its parent and the same document and envelope
            // context, so its id extends this table's id.
            var childElement2 = this.InitializeReplyEnvelopeDocumentRowCell5TableSignaturesSignaturesElement(rv, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            childElements.Add(childElement2);
            return rv;
        }


        /// <summary>
        /// Creates a new instance of the element: rptSignatures, in the context of the parent element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeReplyEnvelopeDocumentRowCell5TableSignaturesSignaturesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var rv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater();
            rv.Controller = this;
            rv.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell5_tblTableSignatures_rptSignatures", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            // As a lambda, the bound node is looked up again through documentsItem each time it is
            // used, not captured once.
            rv.ValueNode = () => documentsItem.Value.OriginalDocumentAux.Value.Signatures;
            // This check only needs the original document id, which is weaker than the table's
            // condition, so the table's rule is the one that decides visibility of both in
            // practice.
            rv.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (documentsItem.Value.OriginalDocumentId.HasValue));
            rv.ParentElement = parent;
            // The factory receives each signature's index and node and builds one repeater element
            // with one item, which in turn holds the signature row; the index is passed on so row
            // and cell ids include it.
            var elementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode>((rowIdxSignatures, signaturesItem) =>
            {
                var repeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(rv, rowIdxSignatures);
                repeaterElement.Controller = this;
                var repeaterElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement);
                repeaterElementItem.ParentElement = repeaterElement;
                repeaterElement.Items.Add(repeaterElementItem);
                var childElement2 = this.InitializeReplyEnvelopeDocumentRowCell5TableSignaturesSignaturesSignatureElementsRow1Element(repeaterElementItem, signaturesItem, rowIdxSignatures, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
                repeaterElementItem.Elements.Add(childElement2);
                return repeaterElement;
            });
            // Unlike the ValueNode lambda, the signatures node here is read once, when this method
            // runs, and handed to the value-node creator with the factory above.
            rv.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModel>(documentsItem.Value.OriginalDocumentAux.Value.Signatures, elementCreator);
            // The node identifier is set only when the document node and its OriginalDocumentAux
            // have values and the signatures node is non-null and enabled; otherwise the node is
            // left unchanged.
            if (((documentsItem.HasValue) && (documentsItem.Value.OriginalDocumentAux.HasValue)) && ((documentsItem.Value.OriginalDocumentAux.Value.Signatures != null) && (documentsItem.Value.OriginalDocumentAux.Value.Signatures.IsEnabled)))
            {
                // The name equals the repeater's own id, which ties the model node to this
                // repeater element; envelope item 1 and document 3 give
                // "trReplyEnvelopeDocumentRow_1_3_tdCell5_tblTableSignatures_rptSignatures".
                var name = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell5_tblTableSignatures_rptSignatures", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
                documentsItem.Value.OriginalDocumentAux.Value.Signatures.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(documentsItem.Value.OriginalDocumentAux.Value.Signatures) { Name = name };
            }
            return rv;
        }


        /// <summary>
        /// Creates a new instance of the element: trRow1, in the context of the parent element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeReplyEnvelopeDocumentRowCell5TableSignaturesSignaturesSignatureElementsRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var rv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            rv.Controller = this;
            // The signature index is added at the end of the id, so envelope item 2, document 0
            // and signature 1 end in "_trRow1_1".
            rv.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell5_tblTableSignatures_rptSignatures_rpteSignatureElements_trRow1_{2}", rowIdxEnvelopeItemRepeater, rowIdxDocuments, rowIdxSignatures);
            rv.ParentElement = parent;
            var cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            rv.Cells = cells;
            // The cells are added in this order, so cell1 comes before cell2 in the row's
            // collection, and both get the row as parent with the full index context.
            var cell1 = this.InitializeReplyEnvelopeDocumentRowCell5TableSignaturesSignaturesSignatureElementsRow1Cell1Element(rv, signaturesItem, rowIdxSignatures, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            cells.Add(cell1);
            var cell2 = this.InitializeReplyEnvelopeDocumentRowCell5TableSignaturesSignaturesSignatureElementsRow1Cell2Element(rv, signaturesItem, rowIdxSignatures, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            cells.Add(cell2);
            return rv;
        }


        /// <summary>
        /// Creates a new instance of the element: tdCell1, in the context of the parent element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell5TableSignaturesSignaturesSignatureElementsRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var rv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            rv.Controller = this;
            // The cell id is the row id followed by "_tdCell1", so it carries all three indices.
            rv.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell5_tblTableSignatures_rptSignatures_rpteSignatureElements_trRow1_{2}_tdCell1", rowIdxEnvelopeItemRepeater, rowIdxDocuments, rowIdxSignatures);
            rv.ParentElement = parent;
            var childElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            rv.ChildElements = childElements;
            // The signature element gets this cell as parent along with the signature node, the
            // document and envelope nodes and all three indices.
            var childElement2 = this.InitializeReplySignatureElement(rv, signaturesItem, rowIdxSignatures, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            childElements.Add(childElement2);
            return rv;
        }
    }
}
