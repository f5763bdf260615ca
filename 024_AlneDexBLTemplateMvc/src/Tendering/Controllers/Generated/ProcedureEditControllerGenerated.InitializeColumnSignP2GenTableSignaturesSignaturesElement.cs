/*
 * Builds, for one row of a document grid, the view elements of that row's signature column and its
 * download link. The repeater method binds a repeater to the row's Signatures collection and gives
 * it a creator delegate. For each signature, that delegate chains down through the row, cell and
 * content-zone methods; each call receives its parent element and passes both row indices along. A
 * separate span shows a dash when the row has no signatures, and its visibility test is the exact
 * complement of the repeater's. Element ids embed the grid row index and, below the repeater, the
 * signature index, so repeated instances get distinct ids.
 */
using System.Web.Mvc;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Documents.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Documents.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{

		/// <summary>
		/// The ValueNode and IsVisible values are lambdas, so they read item.Value.Signatures when
		/// the framework asks for them, not when the repeater is built. The repeater is visible
		/// only when the collection has a value with at least one child node.
		/// </summary>
		public virtual MVCViewRepeater InitializeColumnSignP2GenTableSignaturesSignaturesElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			MVCViewRepeater tdColumnSignP2GenTblTableSignaturesRptSignatures = new MVCViewRepeater
			{
				Controller = this,
				Id =  string.Format("tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures", rowIdxGridDocumentList),
				ValueNode = () => { return item.Value.Signatures; },
				IsVisible = new DelegateValueWrapper<bool?>(() => { return item.Value.Signatures.HasValue && item.Value.Signatures.Value.ChildNodesCount > 0; }),
				ParentElement = parent,
			};

			// Called once per signature with its index. It closes over item and
			// rowIdxGridDocumentList so that every nested id and argument can include the grid
			// row. It returns a repeater element holding exactly one item, and that item holds
			// exactly one table row.
			MVCViewRepeaterElementCreator<SignatureModelValueNode> signaturesOnElementCreated = delegate(int rowIdxSignatures, SignatureModelValueNode signaturesItem)
			{
				MVCViewRepeaterElement signaturesElement = new MVCViewRepeaterElement(tdColumnSignP2GenTblTableSignaturesRptSignatures, rowIdxSignatures)
				{
					Controller = this,
				};
				MVCViewRepeaterElementItem signaturesElementItem = new MVCViewRepeaterElementItem(signaturesElement)
				{
					ParentElement = signaturesElement,
				};

				signaturesElement.Items.Add(signaturesElementItem);

				// The item is passed as the row's parent, and the row is added to the item's
				// Elements only after the row has been fully built.
				MVCViewTableRow signaturesElementItemSignatureElementsRow1Element = InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Element(signaturesElementItem, signaturesItem, rowIdxSignatures, item, rowIdxGridDocumentList);
				signaturesElementItem.Elements.Add(signaturesElementItemSignatureElementsRow1Element);



				return signaturesElement;
			};

			// Unlike the ValueNode lambda, the collection is passed here as it is at construction
			// time.
			tdColumnSignP2GenTblTableSignaturesRptSignatures.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModel>(item.Value.Signatures, signaturesOnElementCreated);

			// A node identifier is set only when the row has a value, its Signatures node is
			// non-null and that node is enabled. Otherwise any existing NodeId is left untouched.
			if (item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled)
			{
				MVCViewElementNodeIdentifier signaturesElementsIdentifier = new MVCViewElementNodeIdentifier(item.Value.Signatures);

				signaturesElementsIdentifier.Name = string.Format("tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures", rowIdxGridDocumentList);

				item.Value.Signatures.NodeId = signaturesElementsIdentifier;
			}

			return tdColumnSignP2GenTblTableSignaturesRptSignatures;
		}

		/// <summary>
		/// Builds the single table row for one signature. The Cells collection starts empty and
		/// receives the cell after the cell is built with this row as its parent.
		/// </summary>
		public virtual MVCViewTableRow InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Element(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxGridDocumentList)
		{



			MVCViewTableRow tdColumnSignP2GenTblTableSignaturesRptSignaturesRpteSignatureElementsRow1oElement = new MVCViewTableRow
			{
				Controller = this,
				Id =  string.Format("tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures_rpteSignatureElements_trRow1_{1}", rowIdxGridDocumentList, rowIdxSignatures),
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection
				{
				}
			};



			MVCViewTableCell tdColumnSignP2GenTblTableSignaturesRptSignaturesRpteSignatureElementsRow1oTdCell1Element = InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Cell1Element(tdColumnSignP2GenTblTableSignaturesRptSignaturesRpteSignatureElementsRow1oElement, signaturesItem, rowIdxSignatures, item, rowIdxGridDocumentList);
			tdColumnSignP2GenTblTableSignaturesRptSignaturesRpteSignatureElementsRow1oElement.Cells.Add(tdColumnSignP2GenTblTableSignaturesRptSignaturesRpteSignatureElementsRow1oTdCell1Element);


			return tdColumnSignP2GenTblTableSignaturesRptSignaturesRpteSignatureElementsRow1oElement;
		}

		/// <summary>
		/// Builds the row's only cell, which holds one content zone. The child collection is filled
		/// after the zone is created so that the zone can take this cell as its parent.
		/// </summary>
		public virtual MVCViewTableCell InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Cell1Element(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxGridDocumentList)
		{



			MVCViewTableCell tdColumnSignP2GenTblTableSignaturesRptSignaturesRpteSignatureElementsRow1oTdCell1Element = new MVCViewTableCell
			{
				Controller = this,
				Id =  string.Format("tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures_rpteSignatureElements_trRow1_{1}_tdCell1", rowIdxGridDocumentList, rowIdxSignatures),
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>
				{
				}
			};



			MVCViewContentZone tdColumnSignP2GenTblTableSignaturesRptSignaturesRpteSignatureElementsRow1oTdCell1oCtzSignatureElement = InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Cell1SignatureElement(tdColumnSignP2GenTblTableSignaturesRptSignaturesRpteSignatureElementsRow1oTdCell1Element, signaturesItem, rowIdxSignatures, item, rowIdxGridDocumentList);
			tdColumnSignP2GenTblTableSignaturesRptSignaturesRpteSignatureElementsRow1oTdCell1Element.ChildElements.Add(tdColumnSignP2GenTblTableSignaturesRptSignaturesRpteSignatureElementsRow1oTdCell1oCtzSignatureElement);


			return tdColumnSignP2GenTblTableSignaturesRptSignaturesRpteSignatureElementsRow1oTdCell1Element;
		}

		/// <summary>
		/// Builds an inline content zone that calls GetSignatureDetailFull on the signature-detail
		/// instance. It passes the signature's id, the current dossier's PPI value and the current
		/// user's language and culture codes.
		/// </summary>
		public virtual MVCViewContentZone InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Cell1SignatureElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxGridDocumentList)
		{



			MVCViewContentZone tdColumnSignP2GenTblTsRpSigsRpteSgEleRow1oTdCell1oCtzSigElement = new MVCViewContentZone
			{
				Controller = this,
				Id =  string.Format("tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures_rpteSignatureElements_trRow1_{1}_tdCell1_ctzSignature", rowIdxGridDocumentList, rowIdxSignatures),
				ParentElement = parent,
				Mode = ContentZoneModeEnum.OpenInline,
				MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail",
				ActionName = "GetSignatureDetailFull",
				Arguments = new MVCViewArgumentCollection(new[] {
					new MVCViewArgument{Name = "signatureId", Value = signaturesItem.Value.Id},
					new MVCViewArgument{Name = "processCodeBuyer", Value = Model.CurrentDossier.Value.PPI},
					new MVCViewArgument{Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
					new MVCViewArgument{Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}
				})
			};

			// The key "SignatureDetail.GetSignatureDetailFull" pairs the instance's last segment
			// with ActionName. If either of those changes, this key needs to change with it.
			GetServiceActionConfiguration(new[] { "SignatureDetail.GetSignatureDetailFull" }, tdColumnSignP2GenTblTsRpSigsRpteSgEleRow1oTdCell1oCtzSigElement);


			return tdColumnSignP2GenTblTsRpSigsRpteSgEleRow1oTdCell1oCtzSigElement;
		}




		/// <summary>
		/// Builds the dash placeholder shown in the signature column when the grid row has no
		/// signatures.
		/// </summary>
		public virtual MVCViewSpan InitializeNoSignaturesElement(MVCViewElement columnSignColumn, DocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			// One wrapper instance serves as help text, title and visible text.
			var spnNoSignaturesLabel = new StringValueWrapper("-");
			MVCViewSpan spnNoSignatures = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnNoSignatures@")
			{
				Controller = this,
				Id =  string.Format("spnNoSignatures_{0}", rowIdxGridDocumentList),
				IsVisible = new DelegateValueWrapper<bool?>(() => { return !item.Value.Signatures.HasValue || Equals(item.Value.Signatures.Value.ChildNodesCount, 0); }),
				ParentElement = columnSignColumn,
				HelpText = spnNoSignaturesLabel,
				Title = spnNoSignaturesLabel,
				Text = spnNoSignaturesLabel
			};

			// Runs only when Text is a StringFormatValueWrapper. Each format value is then
			// serialized with an empty key, a missing value becomes an empty string, and the
			// resulting list is stored in the data-sentencevalues attribute.
			if (spnNoSignatures.Text is StringFormatValueWrapper)
			{
				List<object> spnNoSignaturesSentenceValues = new List<object>();
				StringFormatValueWrapper spnNoSignaturesFormat = spnNoSignatures.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> spnNoSignaturesSentenceValue in spnNoSignaturesFormat.Values)
				{
					spnNoSignaturesSentenceValues.Add(new  { key = string.Empty, value = spnNoSignaturesSentenceValue.HasValue ? spnNoSignaturesSentenceValue.Value : string.Empty });
				}
				spnNoSignatures.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnNoSignaturesSentenceValues);
			}

			return spnNoSignatures;
		}

		/// <summary>
		/// Builds the download link for one grid row. Clicking it fires an Ajax GET to DownloadFile
		/// with the row's document id.
		/// </summary>
		public virtual MVCViewLink InitializeDownloadLink1P3GenElement(MVCViewElement columnDownloadDocumentColumn, DocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			var lnkDownloadLink1P3GenLabel = new StringValueWrapper("Download");
			MVCViewLink lnkDownloadLink1P3Gen = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkDownloadLink1P3Gen@")
			{
				Controller = this,
				Id =  string.Format("lnkDownloadLink1P3Gen_{0}", rowIdxGridDocumentList),
				ParentElement = columnDownloadDocumentColumn,
				HelpText = lnkDownloadLink1P3GenLabel,
				Title = lnkDownloadLink1P3GenLabel,
				Text = lnkDownloadLink1P3GenLabel,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
			};

			// Same sentence-value serialization as in the placeholder span, applied to the link
			// text.
			if (lnkDownloadLink1P3Gen.Text is StringFormatValueWrapper)
			{
				List<object> lnkDownloadLink1P3GenSentenceValues = new List<object>();
				StringFormatValueWrapper lnkDownloadLink1P3GenFormat = lnkDownloadLink1P3Gen.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> lnkDownloadLink1P3GenSentenceValue in lnkDownloadLink1P3GenFormat.Values)
				{
					lnkDownloadLink1P3GenSentenceValues.Add(new  { key = string.Empty, value = lnkDownloadLink1P3GenSentenceValue.HasValue ? lnkDownloadLink1P3GenSentenceValue.Value : string.Empty });
				}
				lnkDownloadLink1P3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkDownloadLink1P3GenSentenceValues);
			}
			#region Trigger - OnClick

			// The request goes to the ProcedureEdit controller in AREA_NAME, and BlockForm is set
			// for the call. The documentId argument is taken from item.Value.Id when the trigger
			// is built.
			MVCViewElementCallActionTrigger lnkDownloadLink1P3GenOnClickCallActionTrigger = new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = "ProcedureEdit",
				ActionName = "DownloadFile",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new[] {
					new MVCViewArgument{Name = "documentId", Value = item.Value.Id}
				}),

			};
			lnkDownloadLink1P3Gen.OnClick.Add(lnkDownloadLink1P3GenOnClickCallActionTrigger);

			// The key "ProcedureEdit.DownloadFile" matches the trigger's ControllerName and
			// ActionName and must be kept consistent with them.
			GetServiceActionConfiguration(new[] { "ProcedureEdit.DownloadFile" }, lnkDownloadLink1P3Gen);

			#endregion

			return lnkDownloadLink1P3Gen;
		}
	}
}
