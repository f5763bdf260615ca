/*
 * Builds the part of the receipt display view tree that belongs to one attachment row, identified
 * by rowIdxIDG: a span showing the attachment description, and a table listing its signatures. The
 * table method creates a repeater. The repeater's creator callback builds one row per signature,
 * and each row holds a cell with two content zones. Every element gets this controller and its
 * parent element, and an Id derived from the row indexes. When a model node is enabled, it
 * receives a NodeId carrying the same name as its element. Each parent's child collection is
 * created before its children are built and added.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Class that represents the ReceiptDisplay controller.
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel> {
        
        /// <summary>
        /// Initializes the IDDescriptionColP2GenIDDescription element of the ReceiptDisplay controller.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeIDDescriptionColP2GenIDDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement iDDescriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxIDG) {
            // The span is the value returned by this method, so the caller decides where it is
            // attached. Only its ParentElement link is set here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan iDDescriptionP2GenIDDescriptionSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            iDDescriptionP2GenIDDescriptionSpan.Controller = this;
            // The row index makes each span's Id unique in the page; for rowIdxIDG = 3 the Id is
            // "tdIDDescriptionColP2Gen_spnIDDescription_3".
            iDDescriptionP2GenIDDescriptionSpan.Id = string.Format("tdIDDescriptionColP2Gen_spnIDDescription_{0}", rowIdxIDG);
            // The value node is resolved lazily through a delegate, so it reads item.Value when it
            // is evaluated rather than now. The cast assumes item.Value is a
            // FenlalioReceiptAttachmentModelGenerated.
            iDDescriptionP2GenIDDescriptionSpan.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                return ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description;
            });
            iDDescriptionP2GenIDDescriptionSpan.ParentElement = iDDescriptionColColumn;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdIDDescriptionColP2GenSpnIDDescription = iDDescriptionP2GenIDDescriptionSpan;
            // Text is set only when the row has a value and its Description holds a value, and is
            // null otherwise. Unlike the check further down, this condition reads
            // Description.HasValue without first testing Description for null.
            tdIDDescriptionColP2GenSpnIDDescription.Text = (item.HasValue && ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description.HasValue) ? ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description : null;
            // This block runs only when the Description node is a StringFormatValueWrapper. Its
            // format values are then copied into an HTML attribute for the page.
            if (tdIDDescriptionColP2GenSpnIDDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = tdIDDescriptionColP2GenSpnIDDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each format value becomes one entry with an empty Value and its text under
                // HtmlEncoded, or an empty string when it has no value. For example, values "a"
                // and an empty wrapper give [{Value:"", HtmlEncoded:"a"}, {Value:"",
                // HtmlEncoded:""}].
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormat.Values) {
                    sentenceValues.Add(new {
                        Value = string.Empty,
                        HtmlEncoded = value.HasValue ? value.Value : string.Empty,
                    });
                }
                // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                // data-sentencevalues attribute of the span.
                tdIDDescriptionColP2GenSpnIDDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The model node is linked back to its element only when the row has a value,
            // Description is not null and Description is enabled. Otherwise its NodeId is left as
            // it was.
            if (item.HasValue && ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description != null && ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier iDDescriptionElementId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description);
                // The identifier name repeats the span's Id format, so the model node and the
                // rendered span carry the same name for the same rowIdxIDG.
                iDDescriptionElementId.Name = string.Format("tdIDDescriptionColP2Gen_spnIDDescription_{0}", rowIdxIDG);
                ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description.NodeId = iDDescriptionElementId;
            }
            // The span is returned whether or not the Description node received a NodeId.
            return tdIDDescriptionColP2GenSpnIDDescription;
        }
        
        /// <summary>
        /// Initializes the IDFileIsSignedP2GenIDTableSignatures element of the ReceiptDisplay controller.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeIDFileIsSignedP2GenIDTableSignaturesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement iDFileIsSignedColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxIDG) {
            // Builds the signatures table for one attachment row; its only child is the signatures
            // repeater.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable iDFileIsSignedP2GenIDTableSignaturesTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
            iDFileIsSignedP2GenIDTableSignaturesTable.Controller = this;
            iDFileIsSignedP2GenIDTableSignaturesTable.Id = string.Format("tdIDFileIsSignedP2Gen_tblIDTableSignatures_{0}", rowIdxIDG);
            // The table is given a fixed width of 100% through System.Web.UI.WebControls.Unit.
            iDFileIsSignedP2GenIDTableSignaturesTable.Width = new System.Web.UI.WebControls.Unit("100%");
            // Visibility is computed by a delegate each time it is read. The table shows only when
            // Signatures has a value with more than zero child nodes, so a row with no signatures
            // hides it. The delegate casts item.Value without checking item.HasValue.
            iDFileIsSignedP2GenIDTableSignaturesTable.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                return (((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures.HasValue && (((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures.Value.ChildNodesCount > 0));
            });
            iDFileIsSignedP2GenIDTableSignaturesTable.ParentElement = iDFileIsSignedColumn;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tdIDFileIsSignedP2GenTblIDTableSignatures = iDFileIsSignedP2GenIDTableSignaturesTable;
            // ChildElements must exist before the repeater is added two lines below.
            tdIDFileIsSignedP2GenTblIDTableSignatures.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The repeater is built with the table as its parent, so its ParentElement points here
            // before it is added to ChildElements.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater iDFileIsSignedP2GenIDTableSignaturesSignaturesElement = this.InitializeIDFileIsSignedP2GenIDTableSignaturesSignaturesElement(tdIDFileIsSignedP2GenTblIDTableSignatures, item, rowIdxIDG);
            tdIDFileIsSignedP2GenTblIDTableSignatures.ChildElements.Add(iDFileIsSignedP2GenIDTableSignaturesSignaturesElement);
            // The table is returned with exactly one child, the repeater.
            return tdIDFileIsSignedP2GenTblIDTableSignatures;
        }
        
        /// <summary>
        /// Initializes the IDFileIsSignedP2GenIDTableSignaturesSignaturesREP element of the ReceiptDisplay controller.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeIDFileIsSignedP2GenIDTableSignaturesSignaturesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxIDG) {
            // Builds the repeater over the row's Signatures collection. It produces one repeater
            // element per signature through its ElementCreator.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater iDFileIsSignedP2GenIDTableSignaturesSignaturesElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater();
            iDFileIsSignedP2GenIDTableSignaturesSignaturesElement.Controller = this;
            // The repeater Id extends the table Id with "_rptSignatures"; for rowIdxIDG = 1 this
            // gives "tdIDFileIsSignedP2Gen_tblIDTableSignatures_1_rptSignatures".
            iDFileIsSignedP2GenIDTableSignaturesSignaturesElement.Id = string.Format("tdIDFileIsSignedP2Gen_tblIDTableSignatures_{0}_rptSignatures", rowIdxIDG);
            // ValueNode reads Signatures through a delegate, so it follows item.Value at
            // evaluation time.
            iDFileIsSignedP2GenIDTableSignaturesSignaturesElement.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                return ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures;
            });
            iDFileIsSignedP2GenIDTableSignaturesSignaturesElement.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignatures = iDFileIsSignedP2GenIDTableSignaturesSignaturesElement;
            // The Signatures node passed as the first argument is read now, when the creator is
            // built, not through a delegate. The callback receives each signature's index and
            // value node and returns a repeater element wrapping one item.
            tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignatures.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModel>(((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode>((rowIdxSignatures, signaturesItem) => {
  		// The repeater element is constructed with the repeater and the signature index
  		// rowIdxSignatures, which ties it to its position in the list.
  		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement signaturesP2GenTableIDTableSignaturesREPMVCViewRepeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignatures, rowIdxSignatures);
                signaturesP2GenTableIDTableSignaturesREPMVCViewRepeaterElement.Controller = this;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElements = signaturesP2GenTableIDTableSignaturesREPMVCViewRepeaterElement;
                // The item receives its repeater element both in the constructor and through
                // ParentElement. It is then added to Items, and each element here gets exactly one
                // item.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesMvcViewRepeaterElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElements);
                tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesMvcViewRepeaterElementItem.ParentElement = tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElements;
                tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElements.Items.Add(tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesMvcViewRepeaterElementItem);
                        // Both indexes are passed on so that Ids below are unique per attachment
                        // row and per signature. The outer item is passed as well, so nested
                        // methods can still reach the attachment.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trIDSignatureRow = this.InitializeIDFileIsSignedP2GenIDTableSignaturesSignaturesIDSignatureElementsIDSignatureRowElement(tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesMvcViewRepeaterElementItem, signaturesItem, rowIdxSignatures, item, rowIdxIDG);
                        tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesMvcViewRepeaterElementItem.Elements.Add(trIDSignatureRow);
                        // The callback returns the repeater element, not the item or the row. The
                        // row is reachable only through the item's Elements.
                        return signaturesP2GenTableIDTableSignaturesREPMVCViewRepeaterElement;
            }));
                // The Signatures node receives a NodeId only when the row has a value, Signatures
                // is not null and Signatures is enabled.
                if ((item.HasValue && (((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures != null) && ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures.IsEnabled)) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier signaturesElementId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures);
                // The name reuses the repeater's Id format, pairing the Signatures model node with
                // the repeater element.
                signaturesElementId.Name = string.Format("tdIDFileIsSignedP2Gen_tblIDTableSignatures_{0}_rptSignatures", rowIdxIDG);
                ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures.NodeId = signaturesElementId;
            }
            // The repeater is returned to the table method, which adds it to the table's
            // ChildElements.
            return tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignatures;
        }
        
        /// <summary>
        /// Initializes the IDFileIsSignedP2GenIDTableSignaturesSignaturesIDSignatureElementsIDSignatureRow element of the ReceiptDisplay controller.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeIDFileIsSignedP2GenIDTableSignaturesSignaturesIDSignatureElementsIDSignatureRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxIDG) {
            // Builds the table row for one signature. The row has a single cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow iDSignatureRowTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            iDSignatureRowTableRow.Controller = this;
            // The Id combines both indexes; for rowIdxIDG = 2 and rowIdxSignatures = 0 it ends in
            // "_trIDSignatureRow_0" after the repeater Id for row 2.
            iDSignatureRowTableRow.Id = string.Format("tdIDFileIsSignedP2Gen_tblIDTableSignatures_{0}_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_{1}", rowIdxIDG, rowIdxSignatures);
            iDSignatureRowTableRow.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElementsTrIDSignatureRow = iDSignatureRowTableRow;
            // Cells must be created before the cell is added below.
            tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElementsTrIDSignatureRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The cell is built with this row as its parent and receives the same signature,
            // attachment and both indexes.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell iDSignatureCellIterationCell = this.InitializeIDFileIsSignedP2GenIDTableSignaturesSignaturesIDSignatureElementsIDSignatureRowIDSignatureCellElement(tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElementsTrIDSignatureRow, signaturesItem, rowIdxSignatures, item, rowIdxIDG);
            tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElementsTrIDSignatureRow.Cells.Add(iDSignatureCellIterationCell);
            return tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElementsTrIDSignatureRow;
        }
        
        /// <summary>
        /// Initializes the IDFileIsSignedP2GenIDTableSignaturesSignaturesIDSignatureElementsIDSignatureRowIDSignatureCellElement element of the ReceiptDisplay controller.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeIDFileIsSignedP2GenIDTableSignaturesSignaturesIDSignatureElementsIDSignatureRowIDSignatureCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxIDG) {
            // Builds the single cell of a signature row. It holds two content zones, the signature
            // zone and then the signature community zone, in that order.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell iDSignatureCellIterationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            iDSignatureCellIterationCell.Controller = this;
            // The cell Id is the row Id with "_tdIDSignatureCell" appended, so it stays unique per
            // attachment row and per signature.
            iDSignatureCellIterationCell.Id = string.Format("tdIDFileIsSignedP2Gen_tblIDTableSignatures_{0}_rptSignatures_rpteIDSignatureElements_trIDSignatureRow_{1}_tdIDSignatureCell", rowIdxIDG, rowIdxSignatures);
            iDSignatureCellIterationCell.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElementsTrIDSignatureRowTdIDSignatureCell = iDSignatureCellIterationCell;
            // ChildElements must exist before the two content zones are added.
            tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElementsTrIDSignatureRowTdIDSignatureCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The signature content zone is built first and added first, so it comes before the
            // community zone in ChildElements.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone iDSignatureIterationContentZone = this.InitializeIDFileIsSignedP2GenIDTableSignaturesSignaturesIDSignatureElementsIDSignatureRowIDSignatureCellIDSignatureElement(tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElementsTrIDSignatureRowTdIDSignatureCell, signaturesItem, rowIdxSignatures, item, rowIdxIDG);
            tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElementsTrIDSignatureRowTdIDSignatureCell.ChildElements.Add(iDSignatureIterationContentZone);
            // The community content zone receives the same cell parent, signature, attachment and
            // indexes as the signature zone.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone signatureCommunityIterationContentZone = this.InitializeIDFileIsSignedP2GenIDTableSignaturesSignaturesIDSignatureElementsIDSignatureRowIDSignatureCellSignatureCommunityElement(tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElementsTrIDSignatureRowTdIDSignatureCell, signaturesItem, rowIdxSignatures, item, rowIdxIDG);
            tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElementsTrIDSignatureRowTdIDSignatureCell.ChildElements.Add(signatureCommunityIterationContentZone);
            // The cell is returned with both content zones in ChildElements, ready for the row to
            // add to its Cells.
            return tdIDFileIsSignedP2GenTblIDTableSignaturesRptSignaturesRpteIDSignatureElementsTrIDSignatureRowTdIDSignatureCell;
        }
    }
}
