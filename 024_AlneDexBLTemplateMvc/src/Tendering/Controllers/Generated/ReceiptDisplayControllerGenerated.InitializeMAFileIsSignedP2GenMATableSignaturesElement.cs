/*
 * Builds the view-element tree that lists the signatures of one receipt attachment. The table
 * holds a repeater bound to the attachment's Signatures node. For each signature, the repeater's
 * creator builds one repeater element whose single item holds a table row. That row has one cell
 * with two children: a signature-detail content zone and a second element built by the community
 * variant method. The attachment row index (rowIdxMAG) and the signature index (rowIdxSignatures)
 * are passed down every level so each generated Id is unique, and each builder sets ParentElement
 * to the element that called it.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models.Notifications;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Contracts;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReceiptDisplayControllerGenerated:BusinessLineControllerBase<ReceiptDisplayModel>
	{
		/// <summary>
		/// Initializes the table.
		/// </summary>
		public virtual MVCViewTable InitializeMAFileIsSignedP2GenMATableSignaturesElement(MVCViewElement mAFileIsSignedColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxMAG)
		{
			//definition
			var tdMAFileIsSignedP2Gen_tblMATableSignatures_ = new MVCViewTable(null)
			{
				Controller = this,
				Id = string.Format("tdMAFileIsSignedP2Gen_tblMATableSignatures_{0}", rowIdxMAG),
				Width = new Unit("100%"),
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				{
					// Visible only when the attachment has a signatures node that holds at least
					// one signature; a missing or empty signatures node hides the table.
					return item.Value.Signatures.HasValue &&
					!(
					item.Value.Signatures.Value.ChildNodesCount == 0
					);
				}),
				ParentElement = mAFileIsSignedColumn
			};
			// The child collection has to exist before the repeater is added to it, because the
			// constructor initializer leaves ChildElements unset.
			tdMAFileIsSignedP2Gen_tblMATableSignatures_.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			//childs
			var rptSignatures = this.InitializeMAFileIsSignedP2GenMATableSignaturesSignaturesElement(tdMAFileIsSignedP2Gen_tblMATableSignatures_,item, rowIdxMAG);
			// The table has exactly one child, the signatures repeater, so every signature row
			// appears under this table.
			tdMAFileIsSignedP2Gen_tblMATableSignatures_.ChildElements.Add(rptSignatures);
			// The repeater is fully configured before it is returned, including its element
			// creator and, where allowed, its node id.
			return tdMAFileIsSignedP2Gen_tblMATableSignatures_;
		}
		
		/// <summary>
		/// Initializes the repeater.
		/// </summary>
		public virtual MVCViewRepeater InitializeMAFileIsSignedP2GenMATableSignaturesSignaturesElement(MVCViewElement parent,Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxMAG)
		{
			//definition
			var tdMAFileIsSignedP2GenTblMATableSignaturesRptSignatures = new MVCViewRepeater(null)
			{
				Controller = this,
				Id = string.Format("tdMAFileIsSignedP2Gen_tblMATableSignatures_{0}_rptSignatures",rowIdxMAG),
				ValueNode = () => 
				{
					// The Signatures node is read inside a delegate, so each evaluation gets the
					// node current at that time rather than at construction.
					return item.Value.Signatures;
				},
				ParentElement = parent
			};
			//repeater element creator
			var rptSignatures_elementCreator = new MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode>((rowIdxSignatures, signaturesItem) =>
			{
				//definition
				var rptSignaturesRepeaterElement = new MVCViewRepeaterElement(tdMAFileIsSignedP2GenTblMATableSignaturesRptSignatures, rowIdxSignatures, null)
				{
					Controller = this
				};
				
				//repeater item
				var rptSignaturesItem = new MVCViewRepeaterElementItem(rptSignaturesRepeaterElement, null)
				{
					ParentElement = rptSignaturesRepeaterElement
				};
				// Each repeater element carries exactly one item, and the signature row is placed
				// in that item's Elements.
				rptSignaturesRepeaterElement.Items.Add(rptSignaturesItem);	
				//definition
				var rptSignaturesMASignatureElementsItem = this.InitializeMAFileIsSignedP2GenMATableSignaturesSignaturesMASignatureElementsMASignatureRowElement(rptSignaturesItem, signaturesItem, rowIdxSignatures, item, rowIdxMAG);
				//add to parent
				rptSignaturesItem.Elements.Add(rptSignaturesMASignatureElementsItem);
				
				// The creator returns the wrapping repeater element, not the row, so the repeater
				// receives one MVCViewRepeaterElement per signature.
				return rptSignaturesRepeaterElement;
			});
			// The element creator is given the Signatures node cast to ValueNodeCollectionBase of
			// SignatureModelValueNode and SignatureModel. With a plain C# cast, a node of any
			// other runtime type throws InvalidCastException here, at initialization time.
			tdMAFileIsSignedP2GenTblMATableSignaturesRptSignatures.ElementCreator = 
			new MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModel>((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModel>)item.Value.Signatures, rptSignatures_elementCreator);
			//NODE ID
			if(item.HasValue && item.Value.Signatures != null&& item.Value.Signatures.IsEnabled)
			{	
				// The `as` cast yields null if the Signatures node does not implement INode, and
				// that null is passed to the identifier.
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Signatures as INode );
				// The identifier name is the same string as the repeater Id, so the node and the
				// repeater element share one key; for rowIdxMAG 3 it is
				// "tdMAFileIsSignedP2Gen_tblMATableSignatures_3_rptSignatures".
				nodeId.Name = string.Format("tdMAFileIsSignedP2Gen_tblMATableSignatures_{0}_rptSignatures",rowIdxMAG);
				// The node id is set only when the attachment has a value and its Signatures node
				// is non-null and enabled; otherwise the node keeps whatever NodeId it already
				// had.
				item.Value.Signatures.NodeId= nodeId;
			}
			// The returned repeater is added to the table by the caller, which also set it as
			// ParentElement.
			return tdMAFileIsSignedP2GenTblMATableSignaturesRptSignatures;
		}
		
		/// <summary>
		/// Initializes the table row.
		/// </summary>
		public virtual MVCViewTableRow InitializeMAFileIsSignedP2GenMATableSignaturesSignaturesMASignatureElementsMASignatureRowElement(MVCViewElement parent,Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures,Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxMAG)
		{
			//definition
			var rptSignaturesMASignatureElementsMASignatureRow = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("tdMAFileIsSignedP2Gen_tblMATableSignatures_{0}_rptSignatures_rpteMASignatureElements_trMASignatureRow_{1}", rowIdxMAG, rowIdxSignatures),
				ParentElement = parent
			};
			// Cells is created before the cell is added, because the initializer leaves it unset.
			rptSignaturesMASignatureElementsMASignatureRow.Cells = new MVCViewTableCellCollection();
			//childs
			var rptSignaturesMASignatureElementsMASignatureRowMASignatureCell = this.InitializeMAFileIsSignedP2GenMATableSignaturesSignaturesMASignatureElementsMASignatureRowMASignatureCellElement(rptSignaturesMASignatureElementsMASignatureRow, signaturesItem, rowIdxSignatures, item, rowIdxMAG);
			// The row holds a single cell, so each signature gets one table row with one cell.
			rptSignaturesMASignatureElementsMASignatureRow.Cells.Add(rptSignaturesMASignatureElementsMASignatureRowMASignatureCell);
			// Example: for rowIdxMAG 2 and rowIdxSignatures 0, the row Id is
			// "tdMAFileIsSignedP2Gen_tblMATableSignatures_2_rptSignatures_rpteMASignatureElements_trMASignatureRow_0".
			return rptSignaturesMASignatureElementsMASignatureRow;
		}
		
		/// <summary>
		/// Initializes the table cell.
		/// </summary>
		public virtual MVCViewTableCell InitializeMAFileIsSignedP2GenMATableSignaturesSignaturesMASignatureElementsMASignatureRowMASignatureCellElement(MVCViewElement parent,Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures,Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxMAG)
		{
			//definition
			var rptSignaturesMASignatureElementsMASignatureRowMASignatureCell = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("tdMAFileIsSignedP2Gen_tblMATableSignatures_{0}_rptSignatures_rpteMASignatureElements_trMASignatureRow_{1}_tdMASignatureCell", rowIdxMAG, rowIdxSignatures),
				ParentElement = parent
			};
			// ChildElements is created here so the two content elements below can be added in
			// order.
			rptSignaturesMASignatureElementsMASignatureRowMASignatureCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			//childs
			var ctzMASignature = this.InitializeMAFileIsSignedP2GenMATableSignaturesSignaturesMASignatureElementsMASignatureRowMASignatureCellMASignatureElement(rptSignaturesMASignatureElementsMASignatureRowMASignatureCell, signaturesItem, rowIdxSignatures, item, rowIdxMAG);
			// The signature-detail zone is added first. Its own visibility rule decides when it
			// shows.
			rptSignaturesMASignatureElementsMASignatureRowMASignatureCell.ChildElements.Add(ctzMASignature);
			// The community element is built with the same arguments and is added second, after
			// the detail zone.
			var ctzMASignature1 = this.InitializeMAFileIsSignedP2GenMATableSignaturesSignaturesMASignatureElementsMASignatureRowMASignatureCellSignatureCommunityElement(rptSignaturesMASignatureElementsMASignatureRowMASignatureCell, signaturesItem, rowIdxSignatures, item, rowIdxMAG);
			// Both children share this cell as parent, so their order in ChildElements is the
			// order in which they are added.
			rptSignaturesMASignatureElementsMASignatureRowMASignatureCell.ChildElements.Add(ctzMASignature1);
			// The cell Id extends the row Id with "_tdMASignatureCell", keeping it unique per
			// attachment and signature index.
			return rptSignaturesMASignatureElementsMASignatureRowMASignatureCell;
		}
		
		/// <summary>
		/// Initializes the content zone.
		/// </summary>
		public virtual MVCViewContentZone InitializeMAFileIsSignedP2GenMATableSignaturesSignaturesMASignatureElementsMASignatureRowMASignatureCellMASignatureElement(MVCViewElement parent,Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures,Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxMAG)
		{
			//definition
			var ctzMASignature = new MVCViewContentZone(null)
			{
				Controller = this,
				Id = string.Format("tdMAFileIsSignedP2Gen_tblMATableSignatures_{0}_rptSignatures_rpteMASignatureElements_trMASignatureRow_{1}_tdMASignatureCell_ctzMASignature", rowIdxMAG, rowIdxSignatures),
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				{
					// The zone shows when the model's InCommunity node has no value, or when its
					// inner value is false. When InCommunity is true, this zone is hidden.
					return !this.Model.InCommunity.HasValue || this.Model.InCommunity.Value.Value == false;
				}),
				ParentElement = parent
			};
			// The zone is static and points at the GetSignatureDetailFull action of the
			// "CommonLibrary.Signaturedetail.SignatureDetail" instance, passing the arguments
			// built below.
			ctzMASignature.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.Static;
			ctzMASignature.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
			ctzMASignature.ActionName = "GetSignatureDetailFull";
			// Four arguments pass model values from the signature, the attachment and the receipt.
			// Language and culture are read from the current user context when this method runs
			// and are wrapped as StringValueWrapper.
			ctzMASignature.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
				new MVCViewArgument(){Name="signatureId",Value = signaturesItem.Value.Id},
				new MVCViewArgument(){Name="documentId",Value = item.Value.ItemId},
				new MVCViewArgument(){Name="processCodeBuyer",Value = this.Model.FenlalioReceipt.Value.BuyerPPI},
				new MVCViewArgument(){Name="processCodeSupplier",Value = this.Model.FenlalioReceipt.Value.SupplierPPI},
				new MVCViewArgument(){Name="currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
				new MVCViewArgument(){Name="currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
			});
			// The service action configuration is looked up under the key
			// "SignatureDetail.GetSignatureDetailFull", whose action part matches ActionName
			// above, and is applied to this zone.
			this.GetServiceActionConfiguration(new string[] {"SignatureDetail.GetSignatureDetailFull"},ctzMASignature);
			// The zone is returned to the cell builder, which adds it as the cell's first child.
			return ctzMASignature;
		}
	}
}
