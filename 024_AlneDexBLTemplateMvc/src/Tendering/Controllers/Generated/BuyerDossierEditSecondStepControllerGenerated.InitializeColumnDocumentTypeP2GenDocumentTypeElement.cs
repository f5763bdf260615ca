/*
 * Builds the view elements for two columns of one row in the document grid: a span that shows the
 * document's type, and a table that lists the document's signatures. The signature column is a
 * chain of builders: table, then repeater, then one repeater element per signature holding a
 * single item, then a table row, a cell and a content zone that loads the signature detail. Each
 * builder takes its parent element and the row indexes, sets ParentElement, and returns the
 * element; the caller adds it to its own child collection. Element ids embed the document row
 * index, and inside the repeater also the signature index, so that elements in different rows get
 * different ids. Because every builder is virtual and the outer ones call the inner ones, a
 * derived controller can override one level and the outer levels will use its override.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ServiceModel.Syndication;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using global::Fenlalio.CommonLibrary.Collections;
	using global::Fenlalio.CommonLibrary.Exceptions;
	using global::Fenlalio.CommonLibrary.Helpers;
	using global::Fenlalio.CommonLibrary.MvcLib;
	using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
	using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
	using global::Fenlalio.CommonLibrary.MvcLib.Models;
	using global::Fenlalio.CommonLibrary.MvcLib.STS;
	using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using global::Fenlalio.CommonLibrary.MvcLib.Utils;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewStates;
	using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
	{
		
		/// <summary>
		/// Returns the document-type span for the grid row at rowIdxGridDocumentList. The span is
		/// bound to the row's Type node. When that node is enabled, the node is also tagged with an
		/// identifier that carries the span's id.
		/// </summary>
		public virtual MVCViewSpan InitializeColumnDocumentTypeP2GenDocumentTypeElement(MVCViewElement columnDocumentTypeColumn, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			// ValueNode is a lambda, so item.Value.Type is read only when the element asks for it,
			// not while the span is built.
			MVCViewSpan tdColumnDocumentTypeP2GenSpnDocumentType = new MVCViewSpan()
			{
				Controller = this, 
				Id = string.Format(@"tdColumnDocumentTypeP2Gen_spnDocumentType_{0}", rowIdxGridDocumentList), 
				ValueNode = () => item.Value.Type, 
				ParentElement = columnDocumentTypeColumn
			};
			// The Text falls back to null when either the row or its Type node holds no value, so
			// an empty row shows no text.
			tdColumnDocumentTypeP2GenSpnDocumentType.Text = (item.HasValue && item.Value.Type.HasValue ? item.Value.Type : null);
			// This block runs only when the assigned Text is a StringFormatValueWrapper. For any
			// other value, or for null, no data-sentencevalues attribute is written.
			if (tdColumnDocumentTypeP2GenSpnDocumentType.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValuesList = new List<object>();
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formaterValueWrapper = tdColumnDocumentTypeP2GenSpnDocumentType.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				// Each format value becomes one entry, in order, with an empty type, and with an
				// empty string when the value is missing. For example, values "A" and a missing
				// one give two entries, with values "A" and "".
				foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in formaterValueWrapper.Values)
				{
					sentenceValuesList.Add(new 
					{
						type = string.Empty, 
						value = (formatValue.HasValue ? formatValue.Value : string.Empty)
					});
				}
				// The list is serialized for use as an HTML attribute, so the page can read the
				// format values from the span's markup.
				tdColumnDocumentTypeP2GenSpnDocumentType.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesList);
			}
			// This check tests that Type is not null and is enabled, not that Type has a value. A
			// node that is enabled but empty is still tagged.
			if ((item.HasValue && item.Value.Type != null) && item.Value.Type.IsEnabled)
			{
				global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tdColumnDocumentTypeP2GenSpnDocumentTypeIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Type);
				// The identifier Name uses the same format string as the span's Id, so the model
				// node and the element share the name for this row.
				tdColumnDocumentTypeP2GenSpnDocumentTypeIdentifier.Name = string.Format(@"tdColumnDocumentTypeP2Gen_spnDocumentType_{0}", rowIdxGridDocumentList);
				item.Value.Type.NodeId = tdColumnDocumentTypeP2GenSpnDocumentTypeIdentifier;
			}
			return tdColumnDocumentTypeP2GenSpnDocumentType;
		}
		
		/// <summary>
		/// Returns the signatures table for the row: CSS class TableSignatures, width 90%, and
		/// exactly one child, the signatures repeater.
		/// </summary>
		public virtual MVCViewTable InitializeColumnSignP2GenTableSignaturesElement(MVCViewElement columnSignColumn, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			MVCViewTable tdColumnSignP2GenTableSignatures = new MVCViewTable()
			{
				Controller = this, 
				Id = string.Format(@"tdColumnSignP2Gen_tblTableSignatures_{0}", rowIdxGridDocumentList), 
				CssClass = @"TableSignatures", 
				Width = new global::System.Web.UI.WebControls.Unit("90%"), 
				ParentElement = columnSignColumn
			};
			// ChildElements is created here, before the Add call below, so that call has a
			// collection to add to.
			tdColumnSignP2GenTableSignatures.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewRepeater tdColumnSignP2GenTblTableSignaturesSignatures = InitializeColumnSignP2GenTableSignaturesSignaturesElement(tdColumnSignP2GenTableSignatures, item, rowIdxGridDocumentList);
			tdColumnSignP2GenTableSignatures.ChildElements.Add(tdColumnSignP2GenTblTableSignaturesSignatures);
			return tdColumnSignP2GenTableSignatures;
		}
		
		/// <summary>
		/// Returns the repeater that renders one element for each signature of the row's document.
		/// It is visible only while the document's Id has a value.
		/// </summary>
		public virtual MVCViewRepeater InitializeColumnSignP2GenTableSignaturesSignaturesElement(MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			MVCViewRepeater tdColumnSignP2GenTblTableSignaturesSignatures = new MVCViewRepeater()
			{
				Controller = this, 
				Id = string.Format(@"tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures", rowIdxGridDocumentList), 
				ValueNode = () => item.Value.Signatures, 
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Id.HasValue), 
				ParentElement = parent
			};
			
			// The creator is called with a signature's index and its node. It builds a repeater
			// element that contains a single item, then builds that item's table row.
			MVCViewRepeaterElementCreator<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode> namedFunc_tdColumnSignP2GenTblTableSignaturesSignatures = new MVCViewRepeaterElementCreator<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode>((rowIdxSignatures, signaturesItem) =>
			{
				MVCViewRepeaterElementItem tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementsItem;
				MVCViewRepeaterElement tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElements = new MVCViewRepeaterElement(tdColumnSignP2GenTblTableSignaturesSignatures, rowIdxSignatures)
				{
					Controller = this
				};
				// The assignment inside Add keeps a reference to the new item, so the row built on
				// the next line can use it as its parent and be added to its Elements.
				tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElements.Items.Add((tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementsItem = new MVCViewRepeaterElementItem(tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElements)
				{
					ParentElement = tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElements
				}));
				MVCViewTableRow tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Element = InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Element(tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementsItem, signaturesItem, rowIdxSignatures, item, rowIdxGridDocumentList);
				tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementsItem.Elements.Add(tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Element);
				return tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElements;
			});
			// Unlike the ValueNode lambda, this line reads item.Value.Signatures at once, and
			// hands that collection together with the creator to the element creator.
			tdColumnSignP2GenTblTableSignaturesSignatures.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModel>(item.Value.Signatures, namedFunc_tdColumnSignP2GenTblTableSignaturesSignatures);
			// This uses the same tagging rule as the type span: the Signatures node is tagged when
			// it is not null and is enabled, with a Name equal to the repeater's Id.
			if ((item.HasValue && item.Value.Signatures != null) && item.Value.Signatures.IsEnabled)
			{
				global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tdColumnSignP2GenTblTableSignaturesSignaturesIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Signatures);
				tdColumnSignP2GenTblTableSignaturesSignaturesIdentifier.Name = string.Format(@"tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures", rowIdxGridDocumentList);
				item.Value.Signatures.NodeId = tdColumnSignP2GenTblTableSignaturesSignaturesIdentifier;
			}
			return tdColumnSignP2GenTblTableSignaturesSignatures;
		}
		
		/// <summary>
		/// Returns the single row for one signature. Its id combines both indexes. For document row
		/// 2 and signature 0 the id is
		/// tdColumnSignP2Gen_tblTableSignatures_2_rptSignatures_rpteSignatureElements_trRow1_0.
		/// </summary>
		public virtual MVCViewTableRow InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Element(MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			MVCViewTableRow tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1 = new MVCViewTableRow()
			{
				Controller = this, 
				Id = string.Format(@"tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures_rpteSignatureElements_trRow1_{1}", rowIdxGridDocumentList, rowIdxSignatures), 
				ParentElement = parent
			};
			// The Cells collection is created first, and then it receives exactly one cell.
			tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1Element = InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Cell1Element(tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1, signaturesItem, rowIdxSignatures, item, rowIdxGridDocumentList);
			tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1.Cells.Add(tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1Element);
			return tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1;
		}
		
		/// <summary>
		/// Returns the row's only cell. Its id extends the row id with _tdCell1, and its only child
		/// is the signature content zone.
		/// </summary>
		public virtual MVCViewTableCell InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Cell1Element(MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			MVCViewTableCell tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1 = new MVCViewTableCell()
			{
				Controller = this, 
				Id = string.Format(@"tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures_rpteSignatureElements_trRow1_{1}_tdCell1", rowIdxGridDocumentList, rowIdxSignatures), 
				ParentElement = parent
			};
			tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewContentZone tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1SignatureElement = InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Cell1SignatureElement(tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1, signaturesItem, rowIdxSignatures, item, rowIdxGridDocumentList);
			tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1.ChildElements.Add(tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1SignatureElement);
			return tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1;
		}
		
		/// <summary>
		/// Returns a content zone in PostBack mode. The zone targets the SignatureDetail instance
		/// and its GetSignatureDetailFull action, and supplies that action's arguments.
		/// </summary>
		public virtual MVCViewContentZone InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Cell1SignatureElement(MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			MVCViewContentZone tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1SignatureElement = new MVCViewContentZone()
			{
				Controller = this, 
				Id = string.Format(@"tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures_rpteSignatureElements_trRow1_{1}_tdCell1_ctzSignature", rowIdxGridDocumentList, rowIdxSignatures), 
				ParentElement = parent
			};
			tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1SignatureElement.Mode = ContentZoneModeEnum.PostBack;
			tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1SignatureElement.MVCInstance = @"CommonLibrary.Signaturedetail.SignatureDetail";
			tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1SignatureElement.ActionName = @"GetSignatureDetailFull";
			// The four arguments come from different places: the signature id from the repeated
			// signature node, the buyer process code from the current dossier's PPI in the
			// controller model, and the language and culture from the current user context. The
			// language and culture strings are wrapped in StringValueWrapper.
			tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1SignatureElement.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
			{
				new MVCViewArgument()
				{
					Name = @"signatureId", 
					Value = signaturesItem.Value.Id
				}, 
				new MVCViewArgument()
				{
					Name = @"processCodeBuyer", 
					Value = base.Model.CurrentDossier.Value.PPI
				}, 
				new MVCViewArgument()
				{
					Name = @"currentLanguage", 
					Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
				}, 
				new MVCViewArgument()
				{
					Name = @"currentCulture", 
					Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
				}
			});
			// The action key is the instance name and the action name joined by a dot. It must
			// stay in step with ActionName above.
			IList<string> actionsSignatureDetail = new string []{"SignatureDetail.GetSignatureDetailFull"};
			// The key list and the zone are passed together to the base class's
			// GetServiceActionConfiguration before the zone is returned.
			base.GetServiceActionConfiguration(actionsSignatureDetail, tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1SignatureElement);
			return tdColumnSignP2GenTblTableSignaturesSignaturesSignatureElementRow1Cell1SignatureElement;
		}
	}

}
