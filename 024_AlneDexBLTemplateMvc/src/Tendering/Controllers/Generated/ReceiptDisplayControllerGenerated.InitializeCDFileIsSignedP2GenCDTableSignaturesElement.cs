/*
 * Builds, for one attachment row identified by rowIdxCDG, a nested view tree that lists that
 * attachment's signatures. The outer table holds a repeater over item.Value.Signatures, and the
 * repeater's creator callback builds one table row per signature node it is given. Each row holds
 * a cell with a signature-detail content zone followed by a signature community element. Every
 * initializer sets Controller and ParentElement, builds its Id by extending its parent's Id with
 * row indices, and then calls the next initializer down. Visibility and the content zone's
 * arguments read the shared Model and the current UserContext.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Translation;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.Translator.Services.Contracts.Model;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.Rest;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    /// <summary>
    /// This class implements generated controller for the receipt display screen
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    { 
        /// <summary>
        /// This method initializes view element CDTableSignatures
        /// </summary>
        public virtual MVCViewTable InitializeCDFileIsSignedP2GenCDTableSignaturesElement(MVCViewElement cDFileIsSignedColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxCDG)
        {
            // A new table is built for each attachment row; the rowIdxCDG suffix keeps Ids unique
            // across rows, so row 3 gives "tdCDFileIsSignedP2Gen_tblCDTableSignatures_3".
            var result = new MVCViewTable();
            result.Controller = this;
            result.Id = "tdCDFileIsSignedP2Gen_tblCDTableSignatures_" + rowIdxCDG;
            result.CssClass = "TableSignatures";
    
            // Set visibility for this element
            result.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Signatures.HasValue && item.Value.Signatures.Value.ChildNodesCount > 0);
            result.ParentElement = cDFileIsSignedColumn;
            // The collection must exist before the repeater is added to it below.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
            // Create child repeat element and add it to a collection of new table's child elements
            MVCViewRepeater cDFileIsSignedP2GenCDTableSignaturesSignaturesElement = InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesElement(result, item, rowIdxCDG);
            result.ChildElements.Add(cDFileIsSignedP2GenCDTableSignaturesSignaturesElement);
            return result;
        }
    
        /// <summary>
        /// This method initializes repeat element Signatures
        /// </summary>
        public virtual MVCViewRepeater InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesElement(MVCViewElement parent, FenlalioReceiptAttachmentModelValueNode item, int rowIdxCDG)
        {
            var result = new MVCViewRepeater();
            result.Controller = this;
            // This Id extends the table's Id with "_rptSignatures"; the same string is used as the
            // NodeId name further down, so the two must be changed together.
            result.Id = $"tdCDFileIsSignedP2Gen_tblCDTableSignatures_{rowIdxCDG}_rptSignatures";
            // ValueNode is a delegate, so item.Value.Signatures is looked up when the repeater
            // calls it rather than stored here.
            result.ValueNode = () => item.Value.Signatures;
            result.ParentElement = parent;
            // Unlike ValueNode, the creator receives item.Value.Signatures as evaluated at this
            // point; its callback takes a row index and a signature node and returns one repeater
            // element for that signature.
            var iCDSignaturesElementsCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(item.Value.Signatures, (int rowIdxSignatures, SignatureModelValueNode signaturesItem) =>
            {
                // The repeater element is bound to this repeater and to the signature's row index,
                // and it wraps a single item that holds the row.
                var iCDSignaturesElementsElement = new MVCViewRepeaterElement(result, rowIdxSignatures);
                iCDSignaturesElementsElement.Controller = this;
                var repeaterElement = new MVCViewRepeaterElementItem(iCDSignaturesElementsElement);
                repeaterElement.ParentElement = iCDSignaturesElementsElement;
                iCDSignaturesElementsElement.Items.Add(repeaterElement);
    
                // Both indices are passed down so every descendant Id carries the attachment row
                // and the signature row.
                var cDSignatureRowElement = InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowElement(repeaterElement, signaturesItem, rowIdxSignatures, item, rowIdxCDG);
                repeaterElement.Elements.Add(cDSignatureRowElement);
                return iCDSignaturesElementsElement;
            });
    
            // The callback captures result, so the repeater elements it builds are parented to
            // this same repeater.
            result.ElementCreator = iCDSignaturesElementsCreator;
    
            // Obtain stable identifier for possible restoring repeat (if it has child nodes)
            if (item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled)
            {
                // A stable identifier is attached only when item has a value and Signatures is
                // non-null and enabled; otherwise the model node's NodeId is left unchanged.
                var identifierrptSignatures = new MVCViewElementNodeIdentifier(item.Value.Signatures);
                identifierrptSignatures.Name = $"tdCDFileIsSignedP2Gen_tblCDTableSignatures_{rowIdxCDG}_rptSignatures";
                // This writes to the model node itself, so the identifier travels with the data
                // rather than with the view element.
                item.Value.Signatures.NodeId = identifierrptSignatures;
            }
            return result;
        }
    
        /// <summary>
        /// Returns Signatures CDSignatureRow element
        /// </summary>
        public virtual MVCViewTableRow InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, int rowIdxCDG)
        {
            var result = new MVCViewTableRow();
            result.Controller = this;
            // For rowIdxCDG 2 and rowIdxSignatures 0 this gives
            // "tdCDFileIsSignedP2Gen_tblCDTableSignatures_2_rptSignatures_rpteCDSignatureElements_trCDSignatureRow_0".
            result.Id = $"tdCDFileIsSignedP2Gen_tblCDTableSignatures_{rowIdxCDG}_rptSignatures_rpteCDSignatureElements_trCDSignatureRow_{rowIdxSignatures}";
            result.ParentElement = parent;
            // Each signature row has exactly one cell.
            result.Cells = new MVCViewTableCellCollection();
            var cDSignatureCell = InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowCDSignatureCellElement(result, signaturesItem, rowIdxSignatures, item, rowIdxCDG);
            result.Cells.Add(cDSignatureCell);
            return result;
        }
    
        /// <summary>
        /// Returns Signatures CDSignatureCell element
        /// </summary>
        public virtual MVCViewTableCell InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowCDSignatureCellElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, int rowIdxCDG)
        {
            var result = new MVCViewTableCell();
            result.Controller = this;
            result.Id = $"tdCDFileIsSignedP2Gen_tblCDTableSignatures_{rowIdxCDG}_rptSignatures_rpteCDSignatureElements_trCDSignatureRow_{rowIdxSignatures}_tdCDSignatureCell";
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The content zone is added before the community element, so ChildElements keeps that
            // order.
            var cDSignatureCDSignatureCellElement = InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowCDSignatureCellCDSignatureElement(result, signaturesItem, rowIdxSignatures, item, rowIdxCDG);
            result.ChildElements.Add(cDSignatureCDSignatureCellElement);
    
            // Create child signature community element and add it to a collection of new cell's child elements
            var cDSignatureCDSignatureCellSignatureCommunityElement = InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowCDSignatureCellSignatureCommunityElement(result, signaturesItem, rowIdxSignatures, item, rowIdxCDG);
            result.ChildElements.Add(cDSignatureCDSignatureCellSignatureCommunityElement);
            return result;
        }
    
        /// <summary>
        /// This method implements view element CDSignature
        /// </summary>
        public virtual MVCViewContentZone InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowCDSignatureCellCDSignatureElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, int rowIdxCDG)
        {
            var result = new MVCViewContentZone();
            result.Controller = this;
            result.Id = $"tdCDFileIsSignedP2Gen_tblCDTableSignatures_{rowIdxCDG}_rptSignatures_rpteCDSignatureElements_trCDSignatureRow_{rowIdxSignatures}_tdCDSignatureCell_ctzCDSignature";
    
            // Set visibility for this element
            result.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.InCommunity.HasValue || Model.InCommunity.Value.Value.Equals(false));
            result.ParentElement = parent;
            // In ClientCatalog mode the zone names the MVC instance and action to load instead of
            // holding its own child elements.
            result.Mode = ContentZoneModeEnum.ClientCatalog;
            result.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
            result.ActionName = "GetSignatureDetailFull";
            // The zone passes the signature's Id, the attachment's ItemId as the document, the
            // receipt's buyer and supplier PPI values, and the user's language and culture; the
            // language and culture are read from the user context now and wrapped as string
            // values.
            result.Arguments = new MVCViewArgumentCollection()
            {
                new MVCViewArgument{Name = "signatureId", Value = signaturesItem.Value.Id},
                new MVCViewArgument{Name = "documentId", Value = item.Value.ItemId},
                new MVCViewArgument{Name = "processCodeBuyer", Value = Model.FenlalioReceipt.Value.BuyerPPI},
                new MVCViewArgument{Name = "processCodeSupplier", Value = Model.FenlalioReceipt.Value.SupplierPPI},
                new MVCViewArgument{Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
            new MVCViewArgument{Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) } };
            // The key joins the last segment of MVCInstance with ActionName, and the configuration
            // call receives this zone after its arguments are set.
            GetServiceActionConfiguration(new[] { "SignatureDetail.GetSignatureDetailFull" }, result);
            return result;
        }
    }
}
