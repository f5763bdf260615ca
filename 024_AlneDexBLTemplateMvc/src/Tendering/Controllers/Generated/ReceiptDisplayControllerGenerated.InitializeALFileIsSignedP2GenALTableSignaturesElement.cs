/*
 * Builds the part of a receipt view that lists one attachment's signatures, as a chain of view
 * elements: a table holds a repeater, each repeated item holds a table row, the row holds one
 * cell, and the cell holds two content zones. Each initializer creates its element, sets
 * Controller to this controller, links ParentElement to the element passed in, and passes itself
 * down as the parent of the next level. The attachment row index is threaded through every level,
 * and the signature index from the repeater level down, so every element Id is unique per
 * attachment and per signature. The signature detail zone loads its content from another MVC
 * instance, using arguments taken from the signature, the attachment and the receipt model.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using System.Security.Cryptography;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Metamodel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base controller class for the ReceiptDisplay
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// Initialize the ALFileIsSignedP2GenALTableSignatures element
        /// </summary>
        public virtual MVCViewTable InitializeALFileIsSignedP2GenALTableSignaturesElement(MVCViewElement aLFileIsSignedColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxALG)
        {
            MVCViewTable element = new MVCViewTable();

            #region ALFileIsSignedP2Gen.tblALTableSignatures properties configuration
            element.Controller = this;
            // The attachment row index makes the Id unique per attachment; for rowIdxALG 3 the Id
            // is "tdALFileIsSignedP2Gen_tblALTableSignatures_3", and every deeper Id starts with
            // this prefix.
            element.Id = string.Format("tdALFileIsSignedP2Gen_tblALTableSignatures_{0}", rowIdxALG);
            element.Width = new Unit("100%");
            // The table shows only when the attachment has at least one signature.
            element.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Signatures.HasValue && item.Value.Signatures.Value.ChildNodesCount > 0);
            // Links the table back to the column element that called this initializer, so the
            // table sits inside that column.
            element.ParentElement = aLFileIsSignedColumn;
            #endregion

            #region Create and add the child elements
            // The collection must exist before the repeater is added; the table's only child is
            // that repeater.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            {
                // The repeater takes this table as its parent and receives the same attachment
                // node and row index, so its Id extends this table's Id.
                MVCViewRepeater rptSignaturesElement = InitializeALFileIsSignedP2GenALTableSignaturesSignaturesElement(element, item, rowIdxALG);
                element.ChildElements.Add(rptSignaturesElement);
            }
            #endregion

            return element;
        }

        /// <summary>
        /// Initialize the ALFileIsSignedP2GenALTableSignaturesSignatures element
        /// </summary>
        public virtual MVCViewRepeater InitializeALFileIsSignedP2GenALTableSignaturesSignaturesElement(MVCViewElement parent, FenlalioReceiptAttachmentModelValueNode item, int rowIdxALG)
        {
            MVCViewRepeater element = new MVCViewRepeater();

            #region ALFileIsSignedP2Gen.tblALTableSignatures.rptSignatures properties configuration
            element.Controller = this;
            // For rowIdxALG 3 this gives
            // "tdALFileIsSignedP2Gen_tblALTableSignatures_3_rptSignatures"; the identical string
            // is used again below as the value node's name, so the two must be changed together.
            element.Id = string.Format("tdALFileIsSignedP2Gen_tblALTableSignatures_{0}_rptSignatures", rowIdxALG);
            // Stored as a delegate, so item.Value.Signatures is read each time the repeater asks
            // for its value node, not once at setup.
            element.ValueNode = () => item.Value.Signatures;
            element.ParentElement = parent;
            #endregion

            #region Create and configure the element creator
            // The callback receives a signature index and that signature's node, and returns one
            // repeated element wrapping a single item whose only content is the signature row.
            var rptSignaturesItemCreator = new MVCViewRepeaterElementCreator<SignatureModelValueNode>((rowIdxSignatures, signaturesItem) =>
            {
                // Binds the new repeated element to this repeater at the given signature index.
                MVCViewRepeaterElement rptSignaturesRepeaterElement = new MVCViewRepeaterElement(element, rowIdxSignatures);
                rptSignaturesRepeaterElement.Controller = this;
                var rptSignaturesRepeaterRowElement = new MVCViewRepeaterElementItem(rptSignaturesRepeaterElement);
                // Parent and item are linked in both directions: the item points to its repeated
                // element, and the element lists the item.
                rptSignaturesRepeaterRowElement.ParentElement = rptSignaturesRepeaterElement;
                rptSignaturesRepeaterElement.Items.Add(rptSignaturesRepeaterRowElement);

                #region Create and add the child elements
                // The row item becomes the row's parent; both indices and both nodes are passed so
                // the deeper Ids and the detail arguments can use them.
                MVCViewTableRow aLSignatureRowElement = InitializeALFileIsSignedP2GenALTableSignaturesSignaturesALSignatureElementsALSignatureRowElement(rptSignaturesRepeaterRowElement, signaturesItem, rowIdxSignatures, item, rowIdxALG);
                rptSignaturesRepeaterRowElement.Elements.Add(aLSignatureRowElement);
                #endregion

                return rptSignaturesRepeaterElement;
            });
            // Unlike ValueNode, this reads item.Value.Signatures once, now, and binds the callback
            // to that collection node.
            element.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(item.Value.Signatures, rptSignaturesItemCreator);

            // The node Id is assigned only when the attachment has a value and its signatures node
            // exists and is enabled; otherwise the node keeps the NodeId it already had.
            if (item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled)
            {
                var valueNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Signatures);
                // Naming the node identifier with the repeater's own Id ties the signatures value
                // node to this repeater instance.
                valueNodeIdentifier.Name = string.Format("tdALFileIsSignedP2Gen_tblALTableSignatures_{0}_rptSignatures", rowIdxALG);
                item.Value.Signatures.NodeId = valueNodeIdentifier;
            }
            #endregion
            // The repeater is returned with its element creator set.
            return element;
        }

        /// <summary>
        /// Initialize the ALFileIsSignedP2GenALTableSignaturesSignaturesALSignatureElementsALSignatureRow element
        /// </summary>
        public virtual MVCViewTableRow InitializeALFileIsSignedP2GenALTableSignaturesSignaturesALSignatureElementsALSignatureRowElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, int rowIdxALG)
        {
            MVCViewTableRow element = new MVCViewTableRow();

            #region ALFileIsSignedP2Gen.tblALTableSignatures.rptSignatures.rpteALSignatureElements.trALSignatureRow properties configuration
            element.Controller = this;
            // Both indices appear in the Id; for rowIdxALG 3 and rowIdxSignatures 0 it ends in
            // "_3_rptSignatures_rpteALSignatureElements_trALSignatureRow_0".
            element.Id = string.Format("tdALFileIsSignedP2Gen_tblALTableSignatures_{0}_rptSignatures_rpteALSignatureElements_trALSignatureRow_{1}", rowIdxALG, rowIdxSignatures);
            element.ParentElement = parent;
            #endregion
            #region Create and add the child elements
            // The row holds exactly one cell, which carries all of the signature's content.
            element.Cells = new MVCViewTableCellCollection();
            {
                MVCViewTableCell aLSignatureCellElement = InitializeALFileIsSignedP2GenALTableSignaturesSignaturesALSignatureElementsALSignatureRowALSignatureCellElement(element, signaturesItem, rowIdxSignatures, item, rowIdxALG);
                element.Cells.Add(aLSignatureCellElement);
            }
            #endregion

            return element;
        }

        /// <summary>
        /// Initialize the ALFileIsSignedP2GenALTableSignaturesSignaturesALSignatureElementsALSignatureRowALSignatureCell element
        /// </summary>
        public virtual MVCViewTableCell InitializeALFileIsSignedP2GenALTableSignaturesSignaturesALSignatureElementsALSignatureRowALSignatureCellElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, int rowIdxALG)
        {
            MVCViewTableCell element = new MVCViewTableCell();

            #region ALFileIsSignedP2Gen.tblALTableSignatures.rptSignatures.rpteALSignatureElements.trALSignatureRow.tdALSignatureCell properties configuration
            element.Controller = this;
            element.Id = string.Format("tdALFileIsSignedP2Gen_tblALTableSignatures_{0}_rptSignatures_rpteALSignatureElements_trALSignatureRow_{1}_tdALSignatureCell", rowIdxALG, rowIdxSignatures);
            element.ParentElement = parent;
            #endregion

            #region Create and add the child elements
            // The order of the two Add calls below sets the order of the zones in the cell: the
            // signature detail first, then the community zone.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            {
                MVCViewContentZone aLSignatureElement = InitializeALFileIsSignedP2GenALTableSignaturesSignaturesALSignatureElementsALSignatureRowALSignatureCellALSignatureElement(element, signaturesItem, rowIdxSignatures, item, rowIdxALG);
                element.ChildElements.Add(aLSignatureElement);
            }
            {
                // The second zone receives the same parent, nodes and indices as the first, so its
                // Id follows the same pattern.
                MVCViewContentZone signatureCommunityElement = InitializeALFileIsSignedP2GenALTableSignaturesSignaturesALSignatureElementsALSignatureRowALSignatureCellSignatureCommunityElement(element, signaturesItem, rowIdxSignatures, item, rowIdxALG);
                element.ChildElements.Add(signatureCommunityElement);
            }
            #endregion

            return element;
        }

        /// <summary>
        /// Initialize the ALFileIsSignedP2GenALTableSignaturesSignaturesALSignatureElementsALSignatureRowALSignatureCellALSignature element
        /// </summary>
        public virtual MVCViewContentZone InitializeALFileIsSignedP2GenALTableSignaturesSignaturesALSignatureElementsALSignatureRowALSignatureCellALSignatureElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, int rowIdxALG)
        {
            MVCViewContentZone element = new MVCViewContentZone();

            #region ALFileIsSignedP2Gen.tblALTableSignatures.rptSignatures.rpteALSignatureElements.trALSignatureRow.tdALSignatureCell.ctzALSignature properties configuration
            element.Controller = this;
            element.Id = string.Format("tdALFileIsSignedP2Gen_tblALTableSignatures_{0}_rptSignatures_rpteALSignatureElements_trALSignatureRow_{1}_tdALSignatureCell_ctzALSignature", rowIdxALG, rowIdxSignatures);
            // The zone shows when InCommunity has no value or its inner value equals false; object
            // Equals compares the boxed value, so a null inner value counts as not equal and hides
            // the zone. For example, InCommunity set to true hides it.
            element.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.InCommunity.HasValue || Equals(Model.InCommunity.Value.Value, false));
            element.ParentElement = parent;
            // In Dynamic mode the zone's content comes from the named MVC instance and action
            // rather than from child elements.
            element.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.Dynamic;
            element.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
            element.ActionName = "GetSignatureDetailFull";
            // The signature Id and the attachment ItemId pick the signature and document, the
            // receipt's buyer and supplier PPI values are passed as process codes, and the current
            // user's language and culture are wrapped as string values;
            // Model.FenlalioReceipt.Value must be present when this runs.
            element.Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument{Name="signatureId", Value = signaturesItem.Value.Id},
                    new MVCViewArgument{Name="documentId", Value = item.Value.ItemId},
                    new MVCViewArgument{Name="processCodeBuyer", Value = Model.FenlalioReceipt.Value.BuyerPPI},
                    new MVCViewArgument{Name="processCodeSupplier", Value = Model.FenlalioReceipt.Value.SupplierPPI},
                    new MVCViewArgument{Name="currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
                    new MVCViewArgument{Name="currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}
                };
            #endregion
            // Service rights configuration
            base.GetServiceActionConfiguration(new List<string>() { "SignatureDetail.GetSignatureDetailFull" }, element);

            // The zone is returned after the base controller has applied the configuration for the
            // SignatureDetail.GetSignatureDetailFull service action to it.
            return element;
        }
    }
}
