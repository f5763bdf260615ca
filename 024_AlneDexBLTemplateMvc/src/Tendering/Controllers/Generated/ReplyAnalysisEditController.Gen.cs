/*
 * Builds the part of one attachments-grid row that shows a document's signatures. It builds a
 * table that is visible only while the document has at least one signature child node, and a span
 * reading "Not Signed". Each Initialize method creates its element, sets ParentElement to the
 * element it was given and calls the next level down, then adds the returned child to its own
 * collection. The levels run table, repeater, one row per signature, one cell, and a content zone
 * that renders the signature detail from another MVC action. Ids chain the parent's id with
 * suffixes and with the grid row index and signature row index, so elements of different rows get
 * different ids.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
        /// <summary>
		/// CDTableSignatures view element
		/// </summary>
		public virtual MVCViewTable InitializeCDFileIsSignedP2GenCDTableSignaturesElement(MVCViewElement cDFileIsSignedColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
			var cDFileIsSignedP2GenCDTableSignaturesElement = new MVCViewTable
            {
                Controller = this,
				Id = $"tdCDFileIsSignedP2Gen_tblCDTableSignatures_{rowIdxGridAttachments}",
				CssClass = "TableSignatures",
				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{ 
				 // The check is a delegate, so it reads the document's current signatures each
				 // time visibility is asked for. No Signatures value hides the table, a value with
				 // 0 children hides it, and 2 children shows it.
				 return item.Value.Signatures.HasValue && item.Value.Signatures.Value.ChildNodesCount > 0;
				}),
				ParentElement = cDFileIsSignedColumn
            };

			// The collection is created before the repeater is built, so the Add below has
			// somewhere to put it.
			cDFileIsSignedP2GenCDTableSignaturesElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The repeater gets this table as its parent and the same document node and grid row
			// index.
			var reportsSignaturesElementChild_417131985 = InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesElement(
				parent : cDFileIsSignedP2GenCDTableSignaturesElement,
				item : item, rowIdxGridAttachments : rowIdxGridAttachments);

			cDFileIsSignedP2GenCDTableSignaturesElement.ChildElements.Add(reportsSignaturesElementChild_417131985);

			return cDFileIsSignedP2GenCDTableSignaturesElement;
        }
        /// <summary>
		/// Signatures repeater view element
		/// </summary>
		public virtual MVCViewRepeater InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
			// ValueNode is read through a delegate, while the ElementCreator below receives the
			// Signatures node read once at this point.
			var cDFileIsSignedP2GenTblCDTableSignaturesRptSignatures = new MVCViewRepeater
            {
                Controller = this,
				Id = $"tdCDFileIsSignedP2Gen_tblCDTableSignatures_{rowIdxGridAttachments}_rptSignatures",
				ValueNode = () => item.Value.Signatures,
				ParentElement = parent
            };

			// The callback gets a signature row index and a signature node. It wraps one table row
			// in a repeater element holding a single item.
			cDFileIsSignedP2GenTblCDTableSignaturesRptSignatures.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(item.Value.Signatures, (rowIdxSignatures, signaturesItem) =>
				{
					
					// The repeater element refers back to the repeater and records the signature
					// row index.
					var viewRepeaterElement = new MVCViewRepeaterElement(cDFileIsSignedP2GenTblCDTableSignaturesRptSignatures, rowIdxSignatures)
					{
						Controller = this
					};

					var itemCDFileIsSignedP2GenTblCDTableSignaturesRptSignatures = new MVCViewRepeaterElementItem(viewRepeaterElement)
					{
						ParentElement = viewRepeaterElement
					};

					viewRepeaterElement.Items.Add(itemCDFileIsSignedP2GenTblCDTableSignaturesRptSignatures);
					
					// The row builder receives both indexes so its descendants can build ids
					// unique to this grid row and signature.
					var viewTableRow = InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowElement(
						parent : itemCDFileIsSignedP2GenTblCDTableSignaturesRptSignatures,
						signaturesItem : signaturesItem, rowIdxSignatures : rowIdxSignatures,
						item : item, rowIdxGridAttachments : rowIdxGridAttachments);

					itemCDFileIsSignedP2GenTblCDTableSignaturesRptSignatures.Elements.Add(viewTableRow);

                    return viewRepeaterElement;
				});

			// The node identifier is set only when the document node has a value and its
			// Signatures node exists and is enabled.
			if(item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled)
			{
				var viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Signatures);
				// The identifier's Name equals the repeater's Id, which links the model node to
				// this view element.
				viewElementNodeIdentifier.Name = $"tdCDFileIsSignedP2Gen_tblCDTableSignatures_{rowIdxGridAttachments}_rptSignatures";
				item.Value.Signatures.NodeId = (INodeIdentifier) viewElementNodeIdentifier;
			}

			return cDFileIsSignedP2GenTblCDTableSignaturesRptSignatures;
        }
        /// <summary>
		/// CDSignatureRow view element
		/// </summary>
		public virtual MVCViewTableRow InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
			// For grid row 3 and signature 1 the id ends with
			// "_3_rptSignatures_rpteCDSignatureElements_trCDSignatureRow_1".
			var tdCDFileIsSignedP2GenTblCDTableSignaturesRptSignaturesRpteCDSignatureElementsTrCDSignatureRow = new MVCViewTableRow
            {
                Controller = this,
				Id = $"tdCDFileIsSignedP2Gen_tblCDTableSignatures_{rowIdxGridAttachments}_rptSignatures_rpteCDSignatureElements_trCDSignatureRow_{rowIdxSignatures}",
				ParentElement = parent
            };

			// A row holds cells rather than child elements, and here it holds exactly one cell.
			tdCDFileIsSignedP2GenTblCDTableSignaturesRptSignaturesRpteCDSignatureElementsTrCDSignatureRow.Cells = new MVCViewTableCellCollection();

			var viewTableCell = InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowCDSignatureCellElement(
				parent : tdCDFileIsSignedP2GenTblCDTableSignaturesRptSignaturesRpteCDSignatureElementsTrCDSignatureRow,
				signaturesItem : signaturesItem, rowIdxSignatures : rowIdxSignatures,
				item : item, rowIdxGridAttachments : rowIdxGridAttachments);

			tdCDFileIsSignedP2GenTblCDTableSignaturesRptSignaturesRpteCDSignatureElementsTrCDSignatureRow.Cells.Add(viewTableCell);

			return tdCDFileIsSignedP2GenTblCDTableSignaturesRptSignaturesRpteCDSignatureElementsTrCDSignatureRow;
        }
        /// <summary>
		/// CDSignatureCell view element
		/// </summary>
		public virtual MVCViewTableCell InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowCDSignatureCellElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
			var tdCDFileIsSignedP2GenTblCDTableSignaturesRptSignaturesRpteCDSignatureElementsTrCDSignatureRowTdCDSignatureCell = new MVCViewTableCell
            {
                Controller = this,
				Id = $"tdCDFileIsSignedP2Gen_tblCDTableSignatures_{rowIdxGridAttachments}_rptSignatures_rpteCDSignatureElements_trCDSignatureRow_{rowIdxSignatures}_tdCDSignatureCell",
				ParentElement = parent
            };

			// The cell's child collection is created before the content zone is added to it.
			tdCDFileIsSignedP2GenTblCDTableSignaturesRptSignaturesRpteCDSignatureElementsTrCDSignatureRowTdCDSignatureCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			var ctz = InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowCDSignatureCellCDSignatureElement(
				parent : tdCDFileIsSignedP2GenTblCDTableSignaturesRptSignaturesRpteCDSignatureElementsTrCDSignatureRowTdCDSignatureCell,
				signaturesItem : signaturesItem, rowIdxSignatures : rowIdxSignatures,
				item : item, rowIdxGridAttachments : rowIdxGridAttachments);

			tdCDFileIsSignedP2GenTblCDTableSignaturesRptSignaturesRpteCDSignatureElementsTrCDSignatureRowTdCDSignatureCell.ChildElements.Add(ctz);

			return tdCDFileIsSignedP2GenTblCDTableSignaturesRptSignaturesRpteCDSignatureElementsTrCDSignatureRowTdCDSignatureCell;
        }
        /// <summary>
		/// CDSignature content zone view element
		/// </summary>
		public virtual MVCViewContentZone InitializeCDFileIsSignedP2GenCDTableSignaturesSignaturesCDSignatureElementsCDSignatureRowCDSignatureCellCDSignatureElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
			// The zone renders immediately through the GetSignatureDetailFull action of the named
			// MVC instance. It passes the signature's Id and the current user's language and
			// culture code as arguments.
			var ctzCDSignature = new MVCViewContentZone
            {
                Controller = this,
				Id = $"tdCDFileIsSignedP2Gen_tblCDTableSignatures_{rowIdxGridAttachments}_rptSignatures_rpteCDSignatureElements_trCDSignatureRow_{rowIdxSignatures}_tdCDSignatureCell_ctzCDSignature",
				ParentElement = parent,
				Mode = ContentZoneModeEnum.RenderNow,
				MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail",
				ActionName = "GetSignatureDetailFull",
				Arguments = new MVCViewArgumentCollection(					
						new MVCViewArgument 
						{ 
							Name = "signatureId", 
							Value = signaturesItem.Value.Id 
						},
						new MVCViewArgument 
						{ 
							Name = "currentLanguage", 
							Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) 
						}, 
						new MVCViewArgument 
						{ 
							Name = "currentCulture", 
							Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) 
						}
						)
            };

			// The service action key and the fully built zone go to the base controller only after
			// the zone's arguments are set.
			base.GetServiceActionConfiguration(new[] { "SignatureDetail.GetSignatureDetailFull" }, ctzCDSignature);

			return ctzCDSignature;
        }
        /// <summary>
		/// NotSignedGen view element
		/// </summary>
		public virtual MVCViewSpan InitializeNotSignedGenElement(MVCViewElement cDFileIsSignedColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
			// One wrapper instance serves as the span's help text, title and text.
			var label_690793800 = new StringValueWrapper("Not Signed");
			var notSignedGenElement = new MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisEdit.spnNotSignedGen@")
            {
                Controller = this,
				Id = $"spnNotSignedGen_{rowIdxGridAttachments}",
				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{ 
				 // When IsSigned is null the comparison is null == false, which is false, so the
				 // span is hidden. It shows only when IsSigned is explicitly false, not when the
				 // state is unknown.
				 return item.Value.IsSigned?.Value == false;
				}),
				ParentElement = cDFileIsSignedColumn,
				HelpText = label_690793800,
				Title = label_690793800,
				Text = label_690793800
            };

			// Only a format wrapper has values to export. Any other text wrapper leaves the span
			// without the data attribute.
			if(notSignedGenElement.Text is StringFormatValueWrapper)
			{
				var tempSentenceValues = new List<object>();
				var formatText = notSignedGenElement.Text as StringFormatValueWrapper;
				foreach(var value in formatText.Values)
				{
					// Each format value becomes an object with an empty MoneySignValue. For values
					// 5 and a missing one this gives ComaSeparatedValue 5 and then "".
					tempSentenceValues.Add(new { MoneySignValue = "", ComaSeparatedValue = value.HasValue ? value.Value : ""});
				}

				// The list is serialized into the data-sentencevalues attribute in the same order
				// as the format values.
				notSignedGenElement.Attributes["data-sentencevalues"] = tempSentenceValues.SerializeToHtmlAttribute();
			}

			// The span goes back to the caller, which places it in the signed-state column next to
			// the signatures table.
			return notSignedGenElement;
        }
    }
}
