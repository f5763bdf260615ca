/*
 * Builds the view elements for one receipt attachment row, identified by rowIdxRDG: a span that
 * shows the attachment's description, and a full-width table that lists the attachment's
 * signatures. The table has a single repeater bound to the Signatures node. For each signature the
 * repeater's creator delegate builds a repeater element holding one item, that item holds one
 * table row, the row holds one cell, and the cell holds two content zones. Every element gets this
 * controller, a parent reference and an Id built from the row indexes, so ids stay unique per
 * attachment and per signature. When a bound model node is present and enabled, a node identifier
 * named after the element's Id is attached to that node, which links the model node to its view
 * element.
 */
using System;
using System.Collections.Generic;
using System.Web;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the class for Tendering business line "ReceiptDisplay" controller that was generated.
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    {
        
        /// <summary>
        /// Initializes the RDDescriptionColP2GenRDDescriptionElement element.
        /// </summary>
        /// <param name="rDDescriptionColColumn">The UI column with RD_DescriptionCol id, which is parent of this element.</param>
        /// <param name="item">The item of FenlalioReceiptAttachmentModelValueNode.</param>
        /// <param name="rowIdxRDG">The value of RDG row tag attribute.</param>
        /// <returns>Returns instance of MVCViewSpan.</returns>
        public virtual MVCViewSpan InitializeRDDescriptionColP2GenRDDescriptionElement(MVCViewElement rDDescriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxRDG)
        {
            // The span is wired up in a fixed order: controller, then Id, then value binding, then
            // parent. For rowIdxRDG = 3 the Id becomes
            // "tdRDDescriptionColP2Gen_spnRDDescription_3".
            MVCViewSpan rDDescriptionColP2GenRDDescriptionElement_ = new MVCViewSpan(null);
            ((MVCViewElement)(rDDescriptionColP2GenRDDescriptionElement_)).Controller = ((MVCControllerBase)(this));
            ((MVCViewElement)(rDDescriptionColP2GenRDDescriptionElement_)).Id = string.Format("tdRDDescriptionColP2Gen_spnRDDescription_{0}", rowIdxRDG);
            ((MVCViewElement)(rDDescriptionColP2GenRDDescriptionElement_)).ValueNode = delegate 
            {
                // The delegate captures item and reads item.Value only when it is invoked. The
                // bound Description node is therefore looked up at that later time, not while this
                // method runs.
                return ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description;
            };
            ((MVCViewElement)(rDDescriptionColP2GenRDDescriptionElement_)).ParentElement = rDDescriptionColColumn;
            // Text is the Description wrapper only when item has a value and Description.HasValue
            // is true. In every other case Text is null, which also makes the
            // StringFormatValueWrapper check below false.
            rDDescriptionColP2GenRDDescriptionElement_.Text = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((item.HasValue 
                        && (((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description.HasValue 
                        == true)) ? ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description : null));
            // For formatted text, each parameter wrapper becomes an entry with an empty place and
            // its value, and a parameter without a value contributes an empty string. For example,
            // parameters "A" and one without a value give two entries with values "A" and "". The
            // list is serialized into the data-sentencevalues attribute.
            if ((rDDescriptionColP2GenRDDescriptionElement_.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> values = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sampleValue = (rDDescriptionColP2GenRDDescriptionElement_.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sampeparam in sampleValue.Values) {
                            values.Add(new {place = "", value = ((sampeparam.HasValue) ? sampeparam.Value : "")});
                    }
                    ((MVCViewElement)(rDDescriptionColP2GenRDDescriptionElement_)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The node identifier is attached only when the item has a value, Description is
            // non-null and IsEnabled is true. Its Name is the same string as the span's Id, so the
            // model node and the span share one name.
            if (((item.HasValue 
                        && (((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description != null)) 
                        && ((bool)(((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description.IsEnabled)))) {
                MVCViewElementNodeIdentifier nodeIdentifier_ = new MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description);
                nodeIdentifier_.Name = string.Format("tdRDDescriptionColP2Gen_spnRDDescription_{0}", rowIdxRDG);
                ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Description.NodeId = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)(nodeIdentifier_));
            }
            // The returned span has its ParentElement set, but this method does not add it to the
            // column's children.
            return rDDescriptionColP2GenRDDescriptionElement_;
        }
        
        /// <summary>
        /// Initializes the RDFileIsSignedP2GenRDTableSignaturesElement element.
        /// </summary>
        /// <param name="rDFileIsSignedColumn">The UI column with RD_FileIsSignedCol id, which is parent of this element.</param>
        /// <param name="item">The item of FenlalioReceiptAttachmentModelValueNode.</param>
        /// <param name="rowIdxRDG">The value of RDG row tag attribute.</param>
        /// <returns>Returns instance of MVCViewTable.</returns>
        public virtual MVCViewTable InitializeRDFileIsSignedP2GenRDTableSignaturesElement(MVCViewElement rDFileIsSignedColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxRDG)
        {
            // The table has no value binding of its own. It is sized to 100% width, and its
            // visibility is computed by a delegate each time it is read.
            MVCViewTable rDFileIsSignedP2GenRDTableSignaturesElement_ = new MVCViewTable(null);
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesElement_)).Controller = ((MVCControllerBase)(this));
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesElement_)).Id = string.Format("tdRDFileIsSignedP2Gen_tblRDTableSignatures_{0}", rowIdxRDG);
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesElement_)).Width = new System.Web.UI.WebControls.Unit("100%");
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesElement_)).IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate 
            {
                // The table is visible when Signatures has a value and its child count is at least
                // zero. An attachment with zero signatures therefore still yields a visible, empty
                // table.
                return new System.Nullable<bool>(((((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures.HasValue 
                            && (((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures.Value.ChildNodesCount >= 0)) == true));
            });
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesElement_)).ParentElement = rDFileIsSignedColumn;
            // The ChildElements collection must exist before the repeater is added. The repeater
            // is the table's only child.
            rDFileIsSignedP2GenRDTableSignaturesElement_.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            // The repeater receives the table as its parent, together with the same item and
            // attachment row index.
            MVCViewRepeater rDFileIsSignedP2GenRDTableSignaturesSignaturesElement_ = this.InitializeRDFileIsSignedP2GenRDTableSignaturesSignaturesElement(rDFileIsSignedP2GenRDTableSignaturesElement_, item, rowIdxRDG);
            rDFileIsSignedP2GenRDTableSignaturesElement_.ChildElements.Add(rDFileIsSignedP2GenRDTableSignaturesSignaturesElement_);
            return rDFileIsSignedP2GenRDTableSignaturesElement_;
        }
        
        /// <summary>
        /// Initializes the RDFileIsSignedP2GenRDTableSignaturesSignaturesElement element.
        /// </summary>
        /// <param name="parent">The parent element for this element element.</param>
        /// <param name="item">The item of FenlalioReceiptAttachmentModelValueNode.</param>
        /// <param name="rowIdxRDG">The value of RDG row tag attribute.</param>
        /// <returns>Returns instance of MVCViewRepeater.</returns>
        public virtual MVCViewRepeater InitializeRDFileIsSignedP2GenRDTableSignaturesSignaturesElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxRDG)
        {
            // The repeater Id extends the table Id with "_rptSignatures". For rowIdxRDG = 2 it
            // becomes "tdRDFileIsSignedP2Gen_tblRDTableSignatures_2_rptSignatures". Its ValueNode
            // delegate reads Signatures lazily, in the same way as the description span.
            MVCViewRepeater rDFileIsSignedP2GenRDTableSignaturesSignaturesElement_ = new MVCViewRepeater(null);
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesSignaturesElement_)).Controller = ((MVCControllerBase)(this));
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesSignaturesElement_)).Id = string.Format("tdRDFileIsSignedP2Gen_tblRDTableSignatures_{0}_rptSignatures", rowIdxRDG);
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesSignaturesElement_)).ValueNode = delegate 
            {
                return ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures;
            };
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesSignaturesElement_)).ParentElement = parent;
            // The creator delegate receives one signature's index and node. It builds a repeater
            // element owned by this repeater for that index and assigns it the controller.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode> signaturesCreatorRepeater_ = delegate (int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem) {
                MVCViewRepeaterElement rDFileIsSignedP2GenRDTableSignaturesSignaturesCreatorRepeaterElement_ = new MVCViewRepeaterElement(rDFileIsSignedP2GenRDTableSignaturesSignaturesElement_, rowIdxSignatures, null);
                ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesSignaturesCreatorRepeaterElement_)).Controller = ((MVCControllerBase)(this));
                // Both variables refer to the same repeater element object. The alias is what gets
                // populated and returned.
                MVCViewRepeaterElement rDFileIsSignedP2GenRDTableSignaturesSignaturesmainElement = rDFileIsSignedP2GenRDTableSignaturesSignaturesCreatorRepeaterElement_;
                // A single item is created for the repeater element, parented to it, and added to
                // its Items, so every signature yields exactly one item.
                MVCViewRepeaterElementItem rDFileIsSignedP2GenRDTableSignaturesSignaturesRepeaterElement_ = new MVCViewRepeaterElementItem(rDFileIsSignedP2GenRDTableSignaturesSignaturesmainElement, null);
                ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesSignaturesRepeaterElement_)).ParentElement = rDFileIsSignedP2GenRDTableSignaturesSignaturesmainElement;
                rDFileIsSignedP2GenRDTableSignaturesSignaturesmainElement.Items.Add(rDFileIsSignedP2GenRDTableSignaturesSignaturesRepeaterElement_);
                // The row is built with the item as parent and receives both indexes. Its
                // descendants can then embed the attachment index and the signature index in their
                // ids.
                MVCViewTableRow rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsElement = this.InitializeRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowElement(rDFileIsSignedP2GenRDTableSignaturesSignaturesRepeaterElement_, signaturesItem, rowIdxSignatures, item, rowIdxRDG);
                rDFileIsSignedP2GenRDTableSignaturesSignaturesRepeaterElement_.Elements.Add(rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsElement);
                // The delegate returns the repeater element, which by now holds one item
                // containing one signature row.
                return rDFileIsSignedP2GenRDTableSignaturesSignaturesmainElement;
            };
            // Unlike the ValueNode delegate, this line reads item.Value.Signatures immediately,
            // during initialization. The element creator holds that node together with the creator
            // delegate that builds each signature's elements.
            rDFileIsSignedP2GenRDTableSignaturesSignaturesElement_.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModel>(((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures, signaturesCreatorRepeater_);
            // The same guard as for the description applies here: the identifier is attached to
            // Signatures only when the item has a value, Signatures is non-null and it is enabled.
            // Its Name matches the repeater's Id.
            if (((item.HasValue 
                        && (((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures != null)) 
                        && ((bool)(((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures.IsEnabled)))) {
                MVCViewElementNodeIdentifier nodeIdentifier_ = new MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures);
                nodeIdentifier_.Name = string.Format("tdRDFileIsSignedP2Gen_tblRDTableSignatures_{0}_rptSignatures", rowIdxRDG);
                ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.FenlalioReceiptAttachmentModelGenerated)(item.Value)).Signatures.NodeId = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)(nodeIdentifier_));
            }
            // The returned repeater has no elements of its own yet. Its per-signature elements
            // come from the ElementCreator assigned above.
            return rDFileIsSignedP2GenRDTableSignaturesSignaturesElement_;
        }
        
        /// <summary>
        /// Initializes the RDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowElement element.
        /// </summary>
        /// <param name="parent">The parent element for this element element.</param>
        /// <param name="signaturesItem">The item of SignatureModelValueNode.</param>
        /// <param name="rowIdxSignatures">The value of Signatures row tag attribute.</param>
        /// <param name="item">The item of FenlalioReceiptAttachmentModelValueNode.</param>
        /// <param name="rowIdxRDG">The value of RDG row tag attribute.</param>
        /// <returns>Returns instance of MVCViewTableRow.</returns>
        public virtual MVCViewTableRow InitializeRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxRDG)
        {
            // The row Id has two placeholders, {0} for the attachment row and {1} for the
            // signature row. For rowIdxRDG = 1 and rowIdxSignatures = 4 it ends in
            // "_1_rptSignatures_rpteRDSignatureElements_trRDSignatureRow_4".
            MVCViewTableRow rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowElement_ = new MVCViewTableRow(null);
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowElement_)).Controller = ((MVCControllerBase)(this));
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowElement_)).Id = string.Format("tdRDFileIsSignedP2Gen_tblRDTableSignatures_{0}_rptSignatures_rpteRDSignatureElements_trRDSignatureRow_{1}", rowIdxRDG, rowIdxSignatures);
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowElement_)).ParentElement = parent;
            // The Cells collection is created before the single signature cell is added. The row
            // holds no other cells.
            rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowElement_.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The cell receives the row as its parent, along with the signature node and both
            // indexes.
            MVCViewTableCell rDSignatureCellCell = this.InitializeRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement(rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowElement_, signaturesItem, rowIdxSignatures, item, rowIdxRDG);
            rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowElement_.Cells.Add(rDSignatureCellCell);
            return rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowElement_;
        }
        
        /// <summary>
        /// Initializes the RDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement element.
        /// </summary>
        /// <param name="parent">The parent element for this element element.</param>
        /// <param name="signaturesItem">The item of SignatureModelValueNode.</param>
        /// <param name="rowIdxSignatures">The value of Signatures row tag attribute.</param>
        /// <param name="item">The item of FenlalioReceiptAttachmentModelValueNode.</param>
        /// <param name="rowIdxRDG">The value of RDG row tag attribute.</param>
        /// <returns>Returns instance of MVCViewTableCell.</returns>
        public virtual MVCViewTableCell InitializeRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxRDG)
        {
            // The cell Id is the row Id with "_tdRDSignatureCell" appended. For indexes 1 and 4 it
            // therefore ends in "trRDSignatureRow_4_tdRDSignatureCell".
            MVCViewTableCell rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement_ = new MVCViewTableCell(null);
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement_)).Controller = ((MVCControllerBase)(this));
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement_)).Id = string.Format("tdRDFileIsSignedP2Gen_tblRDTableSignatures_{0}_rptSignatures_rpteRDSignatureElements_trRDSignatureRow_{1}_tdRDSignatureCell", rowIdxRDG, rowIdxSignatures);
            ((MVCViewElement)(rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement_)).ParentElement = parent;
            // The child collection must exist before the two content zones are added. They are
            // added in a fixed order: the signature zone first, then the community zone.
            rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement_.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            // The signature content zone is built with this cell as its parent and receives both
            // the signature data and the attachment data.
            MVCViewContentZone rDSignatureElementElement = this.InitializeRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellRDSignatureElement(rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement_, signaturesItem, rowIdxSignatures, item, rowIdxRDG);
            rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement_.ChildElements.Add(rDSignatureElementElement);
            // The community content zone receives the same parent and arguments, and becomes the
            // cell's second child.
            MVCViewContentZone signaturecommunityidElement = this.InitializeRDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellSignatureCommunityElement(rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement_, signaturesItem, rowIdxSignatures, item, rowIdxRDG);
            rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement_.ChildElements.Add(signaturecommunityidElement);
            // The returned cell holds exactly the two content zones added above.
            return rDFileIsSignedP2GenRDTableSignaturesSignaturesRDSignatureElementsRDSignatureRowRDSignatureCellElement_;
        }
    }
}
