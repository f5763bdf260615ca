/*
 * Builds the view-element trees for three columns of one final report document row on the award
 * edit page: a signatures table, a detail link and an options menu. The signatures chain runs
 * table, repeater, then per signature a repeater element, item, row, cell and content zone. Each
 * method creates its element, hands it as parent to the next method, adds the returned child to
 * its own collection and returns itself. Ids embed the document row index and, below the repeater,
 * the signature row index, so nested rows get distinct ids. The content zone and the link both
 * pass their action key to GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.BLTemplate.MetaModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Documents;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		#region Document schema & documentSignaturesCOLP2GEN element generated methods
		/// <summary>
		/// Generates the specified documentSignaturesColP2Gen element.
		/// </summary>
		/// <param name="documentSignaturesColColumn">The documentSignaturesColColumn parent element.</param>
		/// <param name="item">The document metamodel item.</param>
		/// <param name="rowIdxFinalReportDocument">Index over 'FinalReportDocuments' collection.</param>
		/// <returns>Instance of MVCViewTable.</returns>
		public virtual MVCViewTable InitializeDocumentSignaturesColP2GenDocumentSignaturesElement(MVCViewElement documentSignaturesColColumn, DocumentModelValueNode item, int rowIdxFinalReportDocument)
		{
			// The table has no cells of its own and holds only the signatures repeater; with
			// rowIdxFinalReportDocument 3 its Id is
			// "tdDocumentSignaturesColP2Gen_tblDocumentSignatures_3". ChildElements starts empty
			// so the repeater can be added below.
			MVCViewTable documentSignaturesColCOLP2GENDocumentSignaturesElement = new MVCViewTable(null)
			{
				Controller = this,
				Id = string.Format(@"tdDocumentSignaturesColP2Gen_tblDocumentSignatures_{0}", rowIdxFinalReportDocument),
				CssClass = @"FDSBRT",
				ParentElement = documentSignaturesColColumn,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The child receives this table as its ParentElement, but it is not in ChildElements
			// until the next line adds it, so both links are set separately.
			MVCViewRepeater documentSignaturesColCOLP2GENdocumentSignaturesFDSBRElement = InitializeDocumentSignaturesColP2GenDocumentSignaturesFDSBRElement(documentSignaturesColCOLP2GENDocumentSignaturesElement, item, rowIdxFinalReportDocument);
			documentSignaturesColCOLP2GENDocumentSignaturesElement.ChildElements.Add(documentSignaturesColCOLP2GENdocumentSignaturesFDSBRElement);
			return documentSignaturesColCOLP2GENDocumentSignaturesElement;
		}

		/// <summary>
		/// Generates FDSBR element belonging to documentSignaturesCOLP2GEN element.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		/// <param name="item">The document metamodel item.</param>
		/// <param name="rowIdxFinalReportDocument">Index over 'FinalReportDocuments' collection.</param>
		/// <returns>Instance of MVCViewRepeater.</returns>
		public virtual MVCViewRepeater InitializeDocumentSignaturesColP2GenDocumentSignaturesFDSBRElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxFinalReportDocument)
		{
			// ValueNode is a lambda, so Signatures is read from the captured item each time it is
			// invoked, not when the repeater is built. The Id extends the table Id with
			// "_rptFDSBR".
			MVCViewRepeater documentSignaturesColCOLP2GENDocSignaturesFDSBRElement = new MVCViewRepeater(null)
			{
				Controller = this,
				Id = string.Format(@"tdDocumentSignaturesColP2Gen_tblDocumentSignatures_{0}_rptFDSBR", rowIdxFinalReportDocument),
				ValueNode = () => { return item.Value.Signatures; },
				ParentElement = parent
			};
			// The creator runs per signature with its row index and node; it also captures the
			// outer item and rowIdxFinalReportDocument so the deeper methods receive both indices.
			var rEP_FDSBRElementCreator = new MVCViewRepeaterElementCreator<SignatureModelValueNode>((rowIdxFDSBR, item2) =>
			{
				// Each repeater element is tied to this repeater and to its signature row index
				// through the constructor.
				MVCViewRepeaterElement documentSignaturesColCOLP2GENdocumentSignaturesFDSBRELEMENT = new MVCViewRepeaterElement(documentSignaturesColCOLP2GENDocSignaturesFDSBRElement, rowIdxFDSBR, null)
				{
					Controller = this
				};
				// Exactly one item is created per repeater element, and the table row is placed in
				// that item's Elements.
				MVCViewRepeaterElementItem rowITEM = new MVCViewRepeaterElementItem(documentSignaturesColCOLP2GENdocumentSignaturesFDSBRELEMENT) { ParentElement = documentSignaturesColCOLP2GENdocumentSignaturesFDSBRELEMENT };
				documentSignaturesColCOLP2GENdocumentSignaturesFDSBRELEMENT.Items.Add(rowITEM);
				// The signature node is passed as fDSBRItem next to the outer document node, so
				// the row can read both.
				MVCViewTableRow documentSignaturesColCOLP2GENdocumentSignaturesFDSBRfdSbrConditionalElementsFDSBRETR1Element = InitializeDocumentSignaturesColP2GenDocumentSignaturesFDSBRFDSBRConditionalElementsFDSBRETR1Element(rowITEM, item2, rowIdxFDSBR, item, rowIdxFinalReportDocument);
				rowITEM.Elements.Add(documentSignaturesColCOLP2GENdocumentSignaturesFDSBRfdSbrConditionalElementsFDSBRETR1Element);
				return documentSignaturesColCOLP2GENdocumentSignaturesFDSBRELEMENT;
			});
			// Unlike ValueNode, this reads item.Value.Signatures right away and pairs that
			// collection with the per-signature creator above.
			documentSignaturesColCOLP2GENDocSignaturesFDSBRElement.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(item.Value.Signatures, rEP_FDSBRElementCreator);

			// The NodeId is assigned only when the document node has a value and its Signatures
			// collection is non-null and enabled; otherwise the collection keeps whatever NodeId
			// it already had.
			if (item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled)
			{
				// The identifier's Name equals the repeater Id, e.g.
				// "tdDocumentSignaturesColP2Gen_tblDocumentSignatures_0_rptFDSBR" for document row
				// 0, which links the collection node to this repeater element.
				MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Signatures);
				identifier.Name = string.Format(@"tdDocumentSignaturesColP2Gen_tblDocumentSignatures_{0}_rptFDSBR", rowIdxFinalReportDocument);
				item.Value.Signatures.NodeId = identifier;
			}
			return documentSignaturesColCOLP2GENDocSignaturesFDSBRElement;
		}

		/// <summary>
		/// Generates FDSBRETR1 element, type MVCViewTableRow.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		/// <param name="item">The document metamodel item.</param>
		/// <param name="rowIdxFDSBR">The index of the current row within the collection defined for the element's parent.</param>
		/// <param name="rowIdxFinalReportDocument">Index over 'FinalReportDocuments' collection.</param>
		/// <returns>Instance of MVCViewTableRow.</returns>
		public virtual MVCViewTableRow InitializeDocumentSignaturesColP2GenDocumentSignaturesFDSBRFDSBRConditionalElementsFDSBRETR1Element(MVCViewElement parent, SignatureModelValueNode fDSBRItem, int rowIdxFDSBR, DocumentModelValueNode item, int rowIdxFinalReportDocument)
		{
			// Both indices go into the Id: document row 2 and signature row 1 give
			// "tdDocumentSignaturesColP2Gen_tblDocumentSignatures_2_rptFDSBR_rpteFDSBRConditionalElements_trFDSBRETR1_1".
			// Cells starts empty and receives one cell.
			MVCViewTableRow docSignatuteCOLP2GENFDSBRfdSbrConditionalElementsFDSBRETR1Element = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format(@"tdDocumentSignaturesColP2Gen_tblDocumentSignatures_{0}_rptFDSBR_rpteFDSBRConditionalElements_trFDSBRETR1_{1}", rowIdxFinalReportDocument, rowIdxFDSBR),
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection()
			};
			// The row holds a single cell, built with the row as its parent and the same signature
			// and document context.
			MVCViewTableCell docSignatuteCOLP2GENfdSbrConditionalElementsFDSBRETR1EtC1Element = InitializeDocumentSignaturesColP2GenDocumentSignaturesFDSBRFDSBRConditionalElementsFDSBRETR1FDSBRETC1Element(docSignatuteCOLP2GENFDSBRfdSbrConditionalElementsFDSBRETR1Element, fDSBRItem, rowIdxFDSBR, item, rowIdxFinalReportDocument);
			docSignatuteCOLP2GENFDSBRfdSbrConditionalElementsFDSBRETR1Element.Cells.Add(docSignatuteCOLP2GENfdSbrConditionalElementsFDSBRETR1EtC1Element);
			return docSignatuteCOLP2GENFDSBRfdSbrConditionalElementsFDSBRETR1Element;
		}

		/// <summary>
		/// Generates FDSBRETC1 element.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		/// <param name="item">The document metamodel item.</param>
		/// <param name="rowIdxFDSBR">The index of the current row within the collection defined for the element's parent.</param>
		/// <param name="rowIdxFinalReportDocument">Index over 'FinalReportDocuments' collection.</param>
		/// <returns>Instance of MVCViewTableCell.</returns>
		public virtual MVCViewTableCell InitializeDocumentSignaturesColP2GenDocumentSignaturesFDSBRFDSBRConditionalElementsFDSBRETR1FDSBRETC1Element(MVCViewElement parent, SignatureModelValueNode fDSBRItem, int rowIdxFDSBR, DocumentModelValueNode item, int rowIdxFinalReportDocument)
		{
			// The cell reuses the table's CSS class and appends "_tdFDSBRETC1" to the row Id;
			// ChildElements starts empty for the content zone.
			MVCViewTableCell documentSignaturesColCOLP2GENfdSbrConditionalElementsFDSBRETR1EtC1Element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format(@"tdDocumentSignaturesColP2Gen_tblDocumentSignatures_{0}_rptFDSBR_rpteFDSBRConditionalElements_trFDSBRETR1_{1}_tdFDSBRETC1", rowIdxFinalReportDocument, rowIdxFDSBR),
				CssClass = @"FDSBRT",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The content zone is the cell's only child and carries the actual signature content.
			MVCViewContentZone documentSignaturesColCOLP2GENfdSbrConditionalElementsFDSBRETR1EtC1signatureFinalElement = InitializeDocumentSignaturesColP2GenDocumentSignaturesFDSBRFDSBRConditionalElementsFDSBRETR1FDSBRETC1SignatureFinalElement(documentSignaturesColCOLP2GENfdSbrConditionalElementsFDSBRETR1EtC1Element, fDSBRItem, rowIdxFDSBR, item, rowIdxFinalReportDocument);
			documentSignaturesColCOLP2GENfdSbrConditionalElementsFDSBRETR1EtC1Element.ChildElements.Add(documentSignaturesColCOLP2GENfdSbrConditionalElementsFDSBRETR1EtC1signatureFinalElement);
			return documentSignaturesColCOLP2GENfdSbrConditionalElementsFDSBRETR1EtC1Element;
		}

		/// <summary>
		/// Generates the specified docSignatuteCOLP2GENFDSBRfdSbrConditionalElementsFDSBRETR1EtC1SignatureFinal element.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		/// <param name="item">The document metamodel item.</param>
		/// <param name="rowIdxFDSBR">The index of the current row within the collection defined for the element's parent.</param>
		/// <param name="rowIdxFinalReportDocument">Index over 'FinalReportDocuments' collection.</param>
		/// <returns>Instance of MVCViewContentZone.</returns>
		public virtual MVCViewContentZone InitializeDocumentSignaturesColP2GenDocumentSignaturesFDSBRFDSBRConditionalElementsFDSBRETR1FDSBRETC1SignatureFinalElement(MVCViewElement parent, SignatureModelValueNode fDSBRItem, int rowIdxFDSBR, DocumentModelValueNode item, int rowIdxFinalReportDocument)
		{
			// With ContentFromInstance, the zone's content comes from the GetSignatureDetailFull
			// action of the named instance, called with the four arguments below. Its Id appends
			// "_ctzSignatureFinal" to the cell Id.
			MVCViewContentZone dOCSIGNAtUREcolP2GENfdSbrConditionalElementsFDSBRETR1EtC1signatureFinalElement = new MVCViewContentZone(null)
			{
				Controller = this,
				Id = string.Format(@"tdDocumentSignaturesColP2Gen_tblDocumentSignatures_{0}_rptFDSBR_rpteFDSBRConditionalElements_trFDSBRETR1_{1}_tdFDSBRETC1_ctzSignatureFinal", rowIdxFinalReportDocument, rowIdxFDSBR),
				ParentElement = parent,
				Mode = ContentZoneModeEnum.ContentFromInstance,
				MVCInstance = @"CommonLibrary.Signaturedetail.SignatureDetail",
				ActionName = @"GetSignatureDetailFull",
				Arguments = new MVCViewArgumentCollection(new[]
				{
					new MVCViewArgument
					{
						// The signature Id comes from the repeated signature node; the buyer
						// process code comes from the controller's Model, and language and culture
						// are read from the current user context when the element is built, then
						// wrapped as string values.
						Name = "signatureId", Value = fDSBRItem.Value.Id
					},
					new MVCViewArgument
					{
						Name = "processCodeBuyer", Value = Model.CurrentPPI.Value.UniqueIdentifier
					},
					new MVCViewArgument
					{
						Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
					},
					new MVCViewArgument
					{
						Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
					},
				})
			};
			// The key passed here is the instance and action pair the zone calls,
			// "SignatureDetail.GetSignatureDetailFull", together with the zone itself.
			GetServiceActionConfiguration(new[] { @"SignatureDetail.GetSignatureDetailFull" }, dOCSIGNAtUREcolP2GENfdSbrConditionalElementsFDSBRETR1EtC1signatureFinalElement);
			return dOCSIGNAtUREcolP2GENfdSbrConditionalElementsFDSBRETR1EtC1signatureFinalElement;
		}

		#endregion
		#region P3Gen element and helper methods

		/// <summary>
		/// Generates the specified documentsDetailLinkColP3Gen_lnkFRDocumentsDetailLinkP3Gen element.
		/// </summary>
		/// <param name="documentsDetailLinkColColumn">The documentsDetailLinkColColumn parent element.</param>
		/// <param name="item">The document metamodel item.</param>
		/// <param name="rowIdxFinalReportDocument">Index over 'FinalReportDocuments' collection.</param>
		/// <returns>Instance of MVCViewLink.</returns>
		public virtual MVCViewLink InitializeFRDocumentsDetailLinkP3GenElement(MVCViewElement documentsDetailLinkColColumn, DocumentModelValueNode item, int rowIdxFinalReportDocument)
		{
			#region P3Gen layout setting declarations
			// One wrapper is shared by HelpText, Title and Text, so the link shows the same
			// "Detail" string in all three places.
			StringValueWrapper documentsDetailLinkColP3GenLnkFRDocumentsDetailLinkP3GenCommonTooltip = new StringValueWrapper("Detail");
			#endregion
			// The Id carries only the document row index, e.g. "lnkFRDocumentsDetailLinkP3Gen_4".
			// OpenInNewWindow is a delegate that returns false on every call.
			MVCViewLink documentsDetailLinkColP3GenLnkFRDocumentsDetailLinkP3GenElement = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkFRDocumentsDetailLinkP3Gen@")
			{
				Controller = this,
				Id = string.Format(@"lnkFRDocumentsDetailLinkP3Gen_{0}", rowIdxFinalReportDocument),
				ParentElement = documentsDetailLinkColColumn,
				HelpText = documentsDetailLinkColP3GenLnkFRDocumentsDetailLinkP3GenCommonTooltip,
				Title = documentsDetailLinkColP3GenLnkFRDocumentsDetailLinkP3GenCommonTooltip,
				Text = documentsDetailLinkColP3GenLnkFRDocumentsDetailLinkP3GenCommonTooltip,
				OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
			};

			// This block runs only when Text is a StringFormatValueWrapper; the shared wrapper
			// above is created as a StringValueWrapper, so the branch depends on that type
			// relation.
			if (documentsDetailLinkColP3GenLnkFRDocumentsDetailLinkP3GenElement.Text is StringFormatValueWrapper sentenceValues)
			{
				// Each format value becomes an object with an empty Key; a value that is missing
				// becomes an empty string. For the values "A" and one missing value this gives
				// [{Key:"",Value:"A"},{Key:"",Value:""}].
				List<object> sentenceValuesList = new List<object>();
				foreach (var sentence in sentenceValues.Values)
				{
					sentenceValuesList.Add(new { Key = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty });
				}
				// The list is serialized into the data-sentencevalues attribute through
				// JsonHelper.SerializeToHtmlAttribute.
				documentsDetailLinkColP3GenLnkFRDocumentsDetailLinkP3GenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
			}

			// Clicking opens the Index action of the DocumentDisplay controller in the Documents
			// area inside a 750 by 550 modal with id "DocumentDisplay". Esc does not close it,
			// ModalClose is on and the iframe may scroll. CallBackUrl is built from the model key
			// and points to the RefreshReportDocuments action of AwardEdit.
			documentsDetailLinkColP3GenLnkFRDocumentsDetailLinkP3GenElement.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
			{
				ModalDialogId = "DocumentDisplay",
				DialogHeight = 550,
				DialogWidth = 750,
				ScrollBar = false,
				EscClose = false,
				ModalClose = true,
				ShowTitle = true,
				IframeScrollBar = true,
				AreaName = @"Documents",
				ControllerName = @"DocumentDisplay",
				ActionName = @"Index",
				Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument
				{
					// The dialog receives this row's document Id and the same buyer process code
					// that the signature zones use.
					Name = "id",
					Value = item.Value.Id
				},
				new MVCViewArgument
				{
					Name = "processCodeBuyer",
					Value = Model.CurrentPPI.Value.UniqueIdentifier
				}}),
				CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, @"AwardEdit", @"RefreshReportDocuments", false)
			});

			// The key matches the controller and action of the dialog trigger,
			// "DocumentDisplay.Index", and is passed together with the link.
			GetServiceActionConfiguration(new[] { @"DocumentDisplay.Index" }, documentsDetailLinkColP3GenLnkFRDocumentsDetailLinkP3GenElement);

			return documentsDetailLinkColP3GenLnkFRDocumentsDetailLinkP3GenElement;
		}

		#endregion
		#region P3 Gen element and helper methods

		/// <summary>
		/// Generates the specified documentActionsColP3Gen_cmFRDocOptions element.
		/// </summary>
		/// <param name="documentActionsColColumn">The documentActionsColColumn parent element.</param>
		/// <param name="item">The document metamodel item.</param>
		/// <param name="rowIdxFinalReportDocument">Index over 'FinalReportDocuments' collection.</param>
		/// <returns>Instance of MVCViewContextMenu.</returns>
		public virtual MVCViewContextMenu InitializeFRDocOptionsElement(MVCViewElement documentActionsColColumn, DocumentModelValueNode item, int rowIdxFinalReportDocument)
		{
			// The (string)null cast picks the string constructor overload. Only Id, CSS classes
			// and parent are set; the method adds no menu entries itself. With row 5 the Id is
			// "cmFRDocOptions_5".
			MVCViewContextMenu documentActionsColP3GenCmFRDocOptionsElement = new MVCViewContextMenu((string)null)
			{
				Controller = this,
				Id = string.Format(@"cmFRDocOptions_{0}", rowIdxFinalReportDocument),
				CssClass = @"ContextMenu4 FontSize12 pull-right",
				ParentElement = documentActionsColColumn
			};

			return documentActionsColP3GenCmFRDocOptionsElement;
		}

		#endregion
	}
}
