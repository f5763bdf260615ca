/*
 * Builds, for one receipt attachment row, the view-element tree that lists that attachment's
 * signatures: a full-width table holding a repeater, and per signature a table row with one cell
 * containing content zones. Each Initialize method creates one element, sets its parent to the
 * element passed in, calls the next method down for its children and returns the element so the
 * caller can add it to its own child collection. The outer row index rowIdxRG and the inner
 * signature index rowIdxSignatures are threaded down every level and formatted into the Ids.
 * Visibility rules are delegates, so they read the attachment and Model when evaluated, not when
 * the tree is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <remarks>
    /// Generated file - CLASSES WILL BE RECREATED!
    /// </remarks>
	public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
	{

		/// <remarks>
		/// Generated file - INHERITANCE WILL BE KEPT!
		/// </remarks>
		public virtual MVCViewTable InitializeRFileIsSignedP2GenRTableSignaturesElement(MVCViewElement rFileIsSignedColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxRG)
		{
			// The table is visible only while the attachment's Signatures node has a value and
			// more than zero child nodes. For rowIdxRG 3 the Id is
			// "tdRFileIsSignedP2Gen_tblRTableSignatures_3".
			MVCViewTable tdRFileIsSignedP2GenTblRTableSignaturesElem = new MVCViewTable(null) {Controller = this, Id = string.Format("tdRFileIsSignedP2Gen_tblRTableSignatures_{0}",rowIdxRG), Width = new System.Web.UI.WebControls.Unit("100%"), IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.Signatures.HasValue && !(item.Value.Signatures.Value.ChildNodesCount <= 0)), ParentElement = rFileIsSignedColumn };
			// The child collection is assigned here so that the repeater can be added to it below.
			tdRFileIsSignedP2GenTblRTableSignaturesElem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The repeater is its only child, so the table shows exactly what the repeater
			// produces.
			MVCViewRepeater tdRFileIsSignedP2GenTblRTableSignaturesRptSignatures = InitializeRFileIsSignedP2GenRTableSignaturesSignaturesElement(tdRFileIsSignedP2GenTblRTableSignaturesElem, item, rowIdxRG);
			tdRFileIsSignedP2GenTblRTableSignaturesElem.ChildElements.Add(tdRFileIsSignedP2GenTblRTableSignaturesRptSignatures);
			
			return tdRFileIsSignedP2GenTblRTableSignaturesElem;
		}

		/// <remarks>
		/// Generated file - INHERITANCE WILL BE KEPT!
		/// </remarks>
		public virtual MVCViewRepeater InitializeRFileIsSignedP2GenRTableSignaturesSignaturesElement(MVCViewElement parent, FenlalioReceiptAttachmentModelValueNode item, int rowIdxRG)
		{
			// ValueNode is a lambda, so the repeater reads item.Value.Signatures each time it asks
			// for its node. Its Id is the table Id with "_rptSignatures" appended.
			MVCViewRepeater tdRFileIsSignedP2GenTblRTableSignaturesRptSignatures = new MVCViewRepeater(null) {Controller = this, Id = string.Format("tdRFileIsSignedP2Gen_tblRTableSignatures_{0}_rptSignatures",rowIdxRG), ValueNode = () => item.Value.Signatures, ParentElement = parent};
			// The creator receives the Signatures node as it is now, plus a delegate it calls with
			// each signature's index and node to build that entry.
			tdRFileIsSignedP2GenTblRTableSignaturesRptSignatures.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(item.Value.Signatures, delegate(int rowIdxSign, SignatureModelValueNode sign)
			{
				// Each entry is bound to this repeater and to its signature index rowIdxSign.
				MVCViewRepeaterElement tdRFileIsSignedP2GenTblRTableSignaturesRptRSignatureElementsElem = new MVCViewRepeaterElement(tdRFileIsSignedP2GenTblRTableSignaturesRptSignatures, rowIdxSign, null) { Controller = this};
				// The entry holds one item, and that item holds the row, giving the chain entry,
				// item, row.
				MVCViewRepeaterElementItem rptSignaturesRepeaItem = new MVCViewRepeaterElementItem(tdRFileIsSignedP2GenTblRTableSignaturesRptRSignatureElementsElem, null) { ParentElement = tdRFileIsSignedP2GenTblRTableSignaturesRptRSignatureElementsElem };
				tdRFileIsSignedP2GenTblRTableSignaturesRptRSignatureElementsElem.Items.Add(rptSignaturesRepeaItem);
				// Both the signature index and the outer row index are passed down so every nested
				// Id combines the two.
				MVCViewTableRow rSignatureRow = InitializeRFileIsSignedP2GenRTableSignaturesSignaturesRSignatureElementsRSignatureRowElement(rptSignaturesRepeaItem, sign, rowIdxSign, item, rowIdxRG);
				rptSignaturesRepeaItem.Elements.Add(rSignatureRow);
				return tdRFileIsSignedP2GenTblRTableSignaturesRptRSignatureElementsElem;
			});
			// A node identifier is attached only when the attachment has a value and its
			// Signatures node exists and is enabled; otherwise the node keeps whatever NodeId it
			// already had.
			if (item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled)
			{
				MVCViewElementNodeIdentifier rptSignaturesRepeaIdent = new MVCViewElementNodeIdentifier(item.Value.Signatures);
				// The identifier name is the same string as the repeater Id, which ties the data
				// node to this repeater.
				rptSignaturesRepeaIdent.Name = string.Format("tdRFileIsSignedP2Gen_tblRTableSignatures_{0}_rptSignatures",rowIdxRG);
				item.Value.Signatures.NodeId = rptSignaturesRepeaIdent;
			}
			return tdRFileIsSignedP2GenTblRTableSignaturesRptSignatures;
		}
		/// <remarks>
		/// Generated file - INHERITANCE WILL BE KEPT!
		/// </remarks>
		public virtual MVCViewTableRow InitializeRFileIsSignedP2GenRTableSignaturesSignaturesRSignatureElementsRSignatureRowElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, int rowIdxRG)
		{
			// For rowIdxRG 2 and signature index 0 the Id ends in
			// "_tblRTableSignatures_2_rptSignatures_rpteRSignatureElements_trRSignatureRow_0".
			MVCViewTableRow rSignatureRow = new MVCViewTableRow(null) {Controller = this, Id = string.Format("tdRFileIsSignedP2Gen_tblRTableSignatures_{0}_rptSignatures_rpteRSignatureElements_trRSignatureRow_{1}",rowIdxRG,rowIdxSignatures), ParentElement = parent};
			// The row gets a fresh cell collection before its single cell is added.
			rSignatureRow.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell rSignatureCell = InitializeRFileIsSignedP2GenRTableSignaturesSignaturesRSignatureElementsRSignatureRowRSignatureCellElement(rSignatureRow, signaturesItem, rowIdxSignatures, item, rowIdxRG);
			
			rSignatureRow.Cells.Add(rSignatureCell);
			
			return rSignatureRow;
		}

		/// <remarks>
		/// Generated file - INHERITANCE WILL BE KEPT!
		/// </remarks>
		public virtual MVCViewTableCell InitializeRFileIsSignedP2GenRTableSignaturesSignaturesRSignatureElementsRSignatureRowRSignatureCellElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, int rowIdxRG)
		{
			MVCViewTableCell rSignatureCell = new MVCViewTableCell(null) {Controller = this, Id = string.Format("tdRFileIsSignedP2Gen_tblRTableSignatures_{0}_rptSignatures_rpteRSignatureElements_trRSignatureRow_{1}_tdRSignatureCell",rowIdxRG,rowIdxSignatures), ParentElement = parent};
			// Children are added in call order, so the signature detail zone renders before the
			// community zone.
			rSignatureCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewContentZone rSignatureElement = InitializeRFileIsSignedP2GenRTableSignaturesSignaturesRSignatureElementsRSignatureRowRSignatureCellRSignatureElement(rSignatureCell, signaturesItem, rowIdxSignatures, item, rowIdxRG);
			rSignatureCell.ChildElements.Add(rSignatureElement);
			// Both zones get the same arguments, so they describe the same signature and
			// attachment.
			MVCViewContentZone signatureCommunityElement = InitializeRFileIsSignedP2GenRTableSignaturesSignaturesRSignatureElementsRSignatureRowRSignatureCellSignatureCommunityElement(rSignatureCell, signaturesItem, rowIdxSignatures, item, rowIdxRG);
			rSignatureCell.ChildElements.Add(signatureCommunityElement);
			return rSignatureCell;
		}

		/// <remarks>
		/// Generated file - INHERITANCE WILL BE KEPT!
		/// </remarks>
		public virtual MVCViewContentZone InitializeRFileIsSignedP2GenRTableSignaturesSignaturesRSignatureElementsRSignatureRowRSignatureCellRSignatureElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, int rowIdxRG)
		{
			// Visible when Model.InCommunity has no value or its inner value equals false. It is
			// evaluated against the current Model each time.
			MVCViewContentZone rSignatureElement = new MVCViewContentZone(null) {Controller = this, Id = string.Format("tdRFileIsSignedP2Gen_tblRTableSignatures_{0}_rptSignatures_rpteRSignatureElements_trRSignatureRow_{1}_tdRSignatureCell_ctzRSignature",rowIdxRG,rowIdxSignatures), IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.InCommunity.HasValue || Model.InCommunity.Value.Value.Equals(false)), ParentElement = parent};
			// The zone uses the on-demand lazy-loading mode. The controller and action names set
			// next identify what it loads, instead of children built here.
			rSignatureElement.Mode = ContentZoneModeEnum.On_DemandLazyLoading;
			rSignatureElement.MVCInstance = Fenlalio.CommonLibrary.MvcLib.UrlMgr.UrlBuilder.System.SignatureDetail.Controller.Name;
			// The action name and the controller name are read from the same SignatureDetail
			// entry, so they always refer to the same controller.
			rSignatureElement.ActionName = Fenlalio.CommonLibrary.MvcLib.UrlMgr.UrlBuilder.System.SignatureDetail.Controller.Actions.GetSignatureDetailFull.Name;
			// All six argument values are read now, while the tree is built. They are the
			// signature Id, the attachment ItemId, the buyer and supplier PPI of the model's
			// receipt, and the current user's language and culture code wrapped as strings.
			rSignatureElement.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() {Name = "signatureId", Value = signaturesItem.Value.Id},
					new MVCViewArgument() {Name = "documentId", Value = item.Value.ItemId},
					new MVCViewArgument() {Name = "processCodeBuyer", Value = Model.FenlalioReceipt.Value.BuyerPPI},
							new MVCViewArgument() {Name = "processCodeSupplier", Value = Model.FenlalioReceipt.Value.SupplierPPI},
							new MVCViewArgument() {Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
							new MVCViewArgument() {Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}
				});
			// The single key "SignatureDetail.GetSignatureDetailFull" joins the controller and
			// action names set above. It is passed together with this zone.
			GetServiceActionConfiguration(new List<string>(){ "SignatureDetail.GetSignatureDetailFull"}, rSignatureElement);
			// The caller adds the returned zone to the cell's child collection.
			return rSignatureElement;
		}

	}
}
