/*
 * Builds the view elements that show one attachment row, at index rowIdxADG: a name span, a
 * description span and a table listing the attachment's signatures. Each builder creates an
 * element, binds it to this controller and its parent, gives it an Id made of a fixed prefix plus
 * the row index, and links it to a model node through a delegate. When that node exists and is
 * enabled, the same Id string is stored on the node as its NodeId, so node and element can be
 * matched. The signatures table holds a repeater, and the repeater makes one table row per
 * signature, each row holding a single cell.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Services.Contracts.Data;
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.MvcBase.Marketplace;
	using Fenlalio.CommonLibrary.MvcBase.ReferenceData;
	using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

	public abstract partial class ReceiptDisplayControllerGenerated: BusinessLineControllerBase<ReceiptDisplayModel>
	{
		/// <summary>
		/// Text holds the Name node itself, or null when the item or its name has no value.
		/// ValueNode is a delegate, so item.Value.Name is read each time it is invoked rather than
		/// once here.
		/// </summary>
		public virtual MVCViewSpan InitializeADNameColP2GenADNameElement(MVCViewElement aDNameColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxADG)
		{
			var result = new MVCViewSpan(null);
			result.Controller = this;
			result.Id = string.Format("tdADNameColP2Gen_spnADName_{0}", rowIdxADG);
			result.ValueNode = new Func<INode>(() => item.Value.Name);
			result.ParentElement = aDNameColColumn;
			result.Text = item.HasValue && item.Value.Name.HasValue? item.Value.Name: null;
			// Each entry of Values becomes one object with an empty RootElementId and its value as
			// ElementId. A value that is missing gets an empty ElementId, so two values with the
			// second missing give two entries, the second with ElementId "". The list is stored as
			// JSON in the data-sentencevalues attribute.
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValueWrappers = result.Text as StringFormatValueWrapper;
				var sentenceValues = new List<dynamic>();
				foreach (var wrapper in sentenceValueWrappers.Values)
				{
					sentenceValues.Add(new { RootElementId = "", ElementId = wrapper.HasValue? wrapper.Value : string.Empty });
				}
			
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
			// The NodeId name repeats the span Id exactly, so row 3 gives
			// tdADNameColP2Gen_spnADName_3 for both. If one format string changes and the other
			// does not, node and element no longer match.
			if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
				identifier.Name = string.Format("tdADNameColP2Gen_spnADName_{0}", rowIdxADG);
				item.Value.Name.NodeId = identifier;
			}
			
			return result;
		}
		
		/// <summary>
		/// Follows the same steps as the name span, bound to Description with its own Id prefix,
		/// which is again repeated for the NodeId below.
		/// </summary>
		public virtual MVCViewSpan InitializeADDescriptionColP2GenADDescriptionElement(MVCViewElement aDDescriptionColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxADG)
		{
			var result = new MVCViewSpan(null);
			result.Controller = this;
			result.Id = string.Format("tdADDescriptionColP2Gen_spnADDescription_{0}", rowIdxADG);
			result.ValueNode = new Func<INode>(() => item.Value.Description);
			result.ParentElement = aDDescriptionColColumn;
			result.Text = item.HasValue && item.Value.Description.HasValue? item.Value.Description: null;
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValueWrappers = result.Text as StringFormatValueWrapper;
				var sentenceValues = new List<dynamic>();
				foreach (var wrapper in sentenceValueWrappers.Values)
				{
					sentenceValues.Add(new { RootElementId = "", ElementId = wrapper.HasValue? wrapper.Value : string.Empty });
				}
			
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
			if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.Description);
				identifier.Name = string.Format("tdADDescriptionColP2Gen_spnADDescription_{0}", rowIdxADG);
				item.Value.Description.NodeId = identifier;
			}
			
			return result;
		}
		
		public virtual MVCViewTable InitializeADFileIsSignedP2GenADTableSignaturesElement(MVCViewElement aDFileIsSignedColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxADG)
		{
			var result = new MVCViewTable(null);
			result.Controller = this;
			result.Id = string.Format("tdADFileIsSignedP2Gen_tblADTableSignatures_{0}", rowIdxADG);
			// The table fills the full width of its column.
			result.Width = new Unit("100%");
			// The table is visible only when Signatures has a value holding at least one
			// signature. The delegate is read each time visibility is checked, not once here.
			result.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Signatures.HasValue && item.Value.Signatures.Value.ChildNodesCount > 0);
			result.ParentElement = aDFileIsSignedColumn;
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The repeater is the table's only child and receives this table as its parent.
			var rptSignatures = InitializeADFileIsSignedP2GenADTableSignaturesSignaturesElement(result, item, rowIdxADG);
			result.ChildElements.Add(rptSignatures);
			return result;
		}
		
		public virtual MVCViewRepeater InitializeADFileIsSignedP2GenADTableSignaturesSignaturesElement(MVCViewElement parent, FenlalioReceiptAttachmentModelValueNode item, int rowIdxADG)
		{
			var result = new MVCViewRepeater(null);
			result.Controller = this;
			// Appending _rptSignatures to the table Id for the same row keeps repeater Ids unique
			// per attachment row.
			result.Id = string.Format("tdADFileIsSignedP2Gen_tblADTableSignatures_{0}_rptSignatures", rowIdxADG);
			result.ValueNode = new Func<INode>(() => item.Value.Signatures);
			result.ParentElement = parent;
			// The creator is given item.Value.Signatures at this point, not through a delegate. It
			// then calls the lambda for each signature with its index and node.
			result.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(item.Value.Signatures, new MVCViewRepeaterElementCreator<SignatureModelValueNode>((rowIdxSignatures, signaturesItem) =>
			{
				// Each signature gets one repeater element holding one item, and that item holds
				// one table row.
				var rpteADSignatureElements = new MVCViewRepeaterElement(result, rowIdxSignatures, null);
			
				rpteADSignatureElements.Controller = this;
			
				var rpteADSignatureElementsItem_1 = new MVCViewRepeaterElementItem(rpteADSignatureElements, null);
				rpteADSignatureElementsItem_1.ParentElement = rpteADSignatureElements;
				rpteADSignatureElements.Items.Add(rpteADSignatureElementsItem_1);
				// Both indexes are passed on so that the row Id is unique across attachments and
				// signatures.
				var trADSignatureRow = InitializeADFileIsSignedP2GenADTableSignaturesSignaturesADSignatureElementsADSignatureRowElement(rpteADSignatureElementsItem_1, signaturesItem, rowIdxSignatures, item, rowIdxADG);
				rpteADSignatureElementsItem_1.Elements.Add(trADSignatureRow);
				return rpteADSignatureElements;
			}));
			// The repeater's Id is stored on the Signatures node in the same way as for the name
			// and description spans.
			if(item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.Signatures);
				identifier.Name = string.Format("tdADFileIsSignedP2Gen_tblADTableSignatures_{0}_rptSignatures", rowIdxADG);
				item.Value.Signatures.NodeId = identifier;
			}
			
			return result;
		}
		
		public virtual MVCViewTableRow InitializeADFileIsSignedP2GenADTableSignaturesSignaturesADSignatureElementsADSignatureRowElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, FenlalioReceiptAttachmentModelValueNode item, int rowIdxADG)
		{
			var result = new MVCViewTableRow(null);
			result.Controller = this;
			// For attachment row 2 and signature 0, the Id becomes
			// tdADFileIsSignedP2Gen_tblADTableSignatures_2_rptSignatures_rpteADSignatureElements_trADSignatureRow_0.
			result.Id = string.Format("tdADFileIsSignedP2Gen_tblADTableSignatures_{0}_rptSignatures_rpteADSignatureElements_trADSignatureRow_{1}", rowIdxADG, rowIdxSignatures);
			result.ParentElement = parent;
			result.Cells = new MVCViewTableCellCollection();
			// The row's single cell is built with this row as its parent, then added to Cells.
			var tdADSignatureFileNameCol = InitializeADFileIsSignedP2GenADTableSignaturesSignaturesADSignatureElementsADSignatureRowADSignatureCellElement(result, signaturesItem, rowIdxSignatures, item, rowIdxADG);
			result.Cells.Add(tdADSignatureFileNameCol);
			return result;
		}
	}
}
