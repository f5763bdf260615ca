/*
 * Builds the view elements for one document row of a documents repeater that is nested inside the
 * envelope and reply repeaters: a file-name span, a description span, the description cell that
 * groups six child elements, and a left-parenthesis span. Each builder takes the parent element,
 * the current items and four row indices. It sets the element's Id from those indices, always in
 * the order replies, all envelopes, envelopes, documents, so each repeated instance gets a
 * distinct Id. The name and description spans read their text from the document model. When the
 * model field is enabled, they also give the field a node identifier that carries the same Id, so
 * the model node and the rendered element can be matched. The description cell calls the other
 * builders and appends their results in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Cryptography;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Processors;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json.Serialization;
using Fenlalio.CommonLibrary.Services.Extensions;
using Fenlalio.CommonLibrary.Services.Services;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Common.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureAssessmentEditModel>
	{
		/// <summary>
		/// <para>Builds view element instance: {BusinessLine.Tendering.ProcedureAssessmentEdit.spnFileName@~rptEnvelopes/rpteEnvelopesItem/tblEnvelopeTableLine/trRowDocuments/tdCellDetails/tblDetailsRegion/rptDocuments/rpteDocumentDetail/trCol/tdNameCol/spnFileName}</para>
		/// </summary> 
		public virtual MVCViewSpan InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColNameColFileNameElement(MVCViewElement parent, InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// The Id embeds all four indices. For example, replies 0, all envelopes 1, envelopes 2
			// and documents 3 give
			// "rptEnvelopes_0_1_rpteInboxEnvelopesItem_tblEnvelopeTableLine_2_..._trCol_3_tdNameCol_spnFileName".
			// ValueNode is a lambda, so the document's Name is read each time it is evaluated, not
			// when the span is built.
			var result = new MVCViewSpan() {
				Controller = this,
				Id = string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_{3}_tdNameCol_spnFileName", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments),
				ValueNode = () => ((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Name,
				ParentElement = parent,
			};
			// The document node's HasValue is tested first, and && short-circuits, so Value is
			// never read for an empty row. Text becomes null when either the document or its Name
			// node has no value.
			result.Text = ((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).HasValue && ((ValueNodeBase<string, INode>)((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Name).HasValue ? ((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Name : null;
			// Only a format-style text needs its arguments exposed to the client; a plain text
			// skips this block and gets no data-sentencevalues attribute.
			if(result.Text is StringFormatValueWrapper) {
				var attributeValue = new List<Object>();
				var sfvw = result.Text as StringFormatValueWrapper;
				// Each format argument becomes one entry, in argument order. An argument without a
				// value contributes an empty string, so the entry count always matches the
				// argument count.
				foreach (var argument in sfvw.Values) {
					attributeValue.Add(new {
						IsTranslated = string.Empty,
						Value = (argument as IValueWrapper).HasValue ? argument.Value : string.Empty
					});
				}
				// The list is serialized into an HTML-attribute-safe JSON string and stored on the
				// span as data-sentencevalues.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValue);
			}
			// The identifier is attached only for a document that has a value, because the nested
			// condition dereferences the document's Value.
			if (((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).HasValue) {
				// A null or disabled Name node is left untouched, so any NodeId it already holds
				// is kept.
				if (((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Name != null && ((NodeBase<INode>)((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Name).IsEnabled) {
					var newNodeId = new MVCViewElementNodeIdentifier(((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Name);
					// The identifier's Name repeats the element's Id format with the same index
					// order, so the two strings are identical for a given row.
					newNodeId.Name = string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_{3}_tdNameCol_spnFileName", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments);
					((NodeBase<INode>)((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Name).NodeId = newNodeId;
				}
			}
			// The span is returned to the caller, which is expected to add it to the parent's
			// child collection, as the description cell below does.
			return result;
		}
		
		/// <summary>
		/// <para>Builds view element instance: {BusinessLine.Tendering.ProcedureAssessmentEdit.spnDescription@~rptEnvelopes/rpteEnvelopesItem/tblEnvelopeTableLine/trRowDocuments/tdCellDetails/tblDetailsRegion/rptDocuments/rpteDocumentDetail/trCol/tdDescriptionCol/spnDescription}</para>
		/// </summary> 
		public virtual MVCViewSpan InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColDescriptionColDescriptionElement(MVCViewElement parent, InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// This builder mirrors the file-name span, bound to the document's Description instead
			// of Name; the Id ends in tdDescriptionCol_spnDescription.
			var result = new MVCViewSpan() {
				Controller = this,
				Id = string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_{3}_tdDescriptionCol_spnDescription", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments),
				ValueNode = () => ((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Description,
				ParentElement = parent,
			};
			// The result is null unless both the document node and its Description node report a
			// value; the document check comes first to avoid reading Value on an empty row.
			result.Text = ((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).HasValue && ((ValueNodeBase<string, INode>)((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Description).HasValue ? ((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Description : null;
			// The same format-argument export as the file-name span, applied to the description
			// text.
			if(result.Text is StringFormatValueWrapper) {
				var attributeValue = new List<Object>();
				var sfvw = result.Text as StringFormatValueWrapper;
				foreach (var argument in sfvw.Values) {
					attributeValue.Add(new {
						IsTranslated = string.Empty,
						Value = (argument as IValueWrapper).HasValue ? argument.Value : string.Empty
					});
				}
				// The result is stored under the same data-sentencevalues attribute key that the
				// other spans use.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValue);
			}
			// The Description node is linked to this span only when the document exists, the node
			// is non-null and it is enabled.
			if (((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).HasValue) {
				if (((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Description != null && ((NodeBase<INode>)((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Description).IsEnabled) {
					var newNodeId = new MVCViewElementNodeIdentifier(((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Description);
					// The identifier's name equals this span's Id, so row indices 0, 1, 2, 3
					// produce the same string in both places.
					newNodeId.Name = string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_{3}_tdDescriptionCol_spnDescription", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments);
					((NodeBase<INode>)((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).Description).NodeId = newNodeId;
				}
			}
			// The span is returned to the description cell, which appends it as its first child.
			return result;
		}
		/// <summary>
		/// <para>Builds view element instance: {BusinessLine.Tendering.ProcedureAssessmentEdit.tdDescriptionCol@~rptEnvelopes/rpteEnvelopesItem/tblEnvelopeTableLine/trRowDocuments/tdCellDetails/tblDetailsRegion/rptDocuments/rpteDocumentDetail/trCol/tdDescriptionCol}</para>
		/// </summary> 
		public virtual MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColDescriptionColElement(MVCViewElement parent, InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// The cell has no ValueNode or Text of its own; its content comes entirely from the
			// children added below.
			var result = new MVCViewTableCell() {
				Controller = this,
				Id = string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_{3}_tdDescriptionCol", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments),
				ParentElement = parent,
			};
			// A fresh collection is created before any child builder runs. Each child receives
			// this cell as its parent, and all items and indices are passed through unchanged.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The first child is the description span built above.
			var elDescriptionColGen1 = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColDescriptionColDescriptionElement(result,documentsItem, rowIdxDocuments, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			result.ChildElements.Add(elDescriptionColGen1);
			// The left parenthesis is added next; it is shown only when the document has an
			// originating division.
			var elDescriptionColGen2 = InitializeLeftParenthesisP3GenElement(result,documentsItem, rowIdxDocuments, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			result.ChildElements.Add(elDescriptionColGen2);
			var elDescriptionColGen3 = InitializeViewDivisionP3GenElement(result,documentsItem, rowIdxDocuments, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			result.ChildElements.Add(elDescriptionColGen3);
			// The remaining children are added in sequence, and their position in ChildElements is
			// the only ordering the cell imposes.
			var elDescriptionColGen4 = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColDescriptionColSeparatorElement(result,documentsItem, rowIdxDocuments, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			result.ChildElements.Add(elDescriptionColGen4);
			var elDescriptionColGen5 = InitializeEditDivisionP3GenElement(result,documentsItem, rowIdxDocuments, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			result.ChildElements.Add(elDescriptionColGen5);
			// The right parenthesis is added last, so the parenthesis pair encloses the division
			// and separator elements added between them.
			var elDescriptionColGen6 = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColDescriptionColRightParenthesisElement(result,documentsItem, rowIdxDocuments, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			result.ChildElements.Add(elDescriptionColGen6);
			// The cell is returned holding exactly six children.
			return result;
		}
		
		/// <summary>
		/// <para>Builds view element instance: {BusinessLine.Tendering.ProcedureAssessmentEdit.spnLeftParenthesisP3Gen@@@@}</para>
		/// <para>Default translated text: <![CDATA[" ("]]></para>
		/// </summary> 
		public virtual MVCViewSpan InitializeLeftParenthesisP3GenElement(MVCViewElement parent, InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// A single wrapper instance is shared by HelpText, Title and Text below.
			var textValue = new StringValueWrapper(" (");
			// Unlike the data-bound spans, this span is constructed with a resource key. Its Id
			// uses a short prefix followed by the four indices, for example
			// "spnLeftParenthesisP3Gen_0_1_2_3" for replies 0, all envelopes 1, envelopes 2 and
			// documents 3. IsVisible is a delegate, so whether OriginatedDivisionId has a value is
			// checked when visibility is queried, not at construction time.
			var result = new MVCViewSpan("BusinessLine.Tendering.ProcedureAssessmentEdit.spnLeftParenthesisP3Gen@@@@") {
				Controller = this,
				Id = string.Format("spnLeftParenthesisP3Gen_{0}_{1}_{2}_{3}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments),
				IsVisible = new DelegateValueWrapper<bool?>(() => ((ValueNodeBase<long?, INode>)((InboxEnvelopeDocumentModelGenerated)((ValueNodeBase<InboxEnvelopeDocumentModel, INode>)documentsItem).Value).OriginatedDivisionId).HasValue),
				ParentElement = parent,
				HelpText = textValue,
				Title = textValue,
				Text = textValue,
			};
			// This check is kept for parity with the data-bound spans; the block runs only if the
			// assigned wrapper is a format wrapper.
			if(result.Text is StringFormatValueWrapper) {
				var attributeValue = new List<Object>();
				var sfvw = result.Text as StringFormatValueWrapper;
				foreach (var argument in sfvw.Values) {
					attributeValue.Add(new {
						IsTranslated = string.Empty,
						Value = (argument as IValueWrapper).HasValue ? argument.Value : string.Empty
					});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValue);
			}
			// The span is returned to the description cell, which places it second among its
			// children.
			return result;
		}
	}
}
