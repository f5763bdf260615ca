/*
 * Builds the part of a view-element tree that lists an envelope's documents on the assessment edit
 * page. The parts are a row that shows only when the envelope has parsed documents, a six-column
 * cell holding a details table and a download element, and inside that table a title row, a header
 * row and a documents repeater. Each method creates one element, sets its controller to this
 * controller and its parent to the element it is given, and builds an Id from the three row
 * indexes. It then calls the initializers for its children, passing the same envelope, helper and
 * reply nodes and indexes down unchanged. The order of the Add calls is the order the children are
 * stored in, and every initializer is virtual, so a derived controller can replace any single
 * element without rebuilding the rest.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.HtmlElements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Properties;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureAssessmentEditModel> {

		/// <summary>
		/// Builds the documents row for one inbox envelope line. The three indexes come from three
		/// nesting levels: rowIdxAllReplys for the reply, rowIdxAllEnvelopes for the envelope
		/// within it, and rowIdxEnvelopes for the inbox envelope line. The nodes are passed through
		/// so that nested initializers can bind to any level.
		/// </summary>
		public virtual MVCViewTableRow InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys) {
var result = new MVCViewTableRow();
result.Controller = this;
result.Id = $"rptEnvelopes_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{rowIdxEnvelopes}_trRowDocuments";
// Visibility is a delegate, so the check runs when the value is read, not when the row is built.
// The row is hidden when ParsedDocuments has no value or has zero child nodes. The short-circuit
// && keeps .Value from being read when HasValue is false.
result.IsVisible = new DelegateValueWrapper<bool?>(() => envelopesItem.Value.ParsedDocuments.HasValue && envelopesItem.Value.ParsedDocuments.Value.ChildNodesCount > 0);
result.ParentElement = parent;
// The collection must be created before the Add below, since the new row starts without one.
result.Cells = new MVCViewTableCellCollection();
// Element 298343 on OnModelInitialized
// Group 
result.Cells.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));

return result;
}

#region Element 298344 on OnModelInitialized
// Group 
public virtual MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys) {
// The single cell of the documents row; it spans six columns of the table holding this row, so the
// details sit under the whole envelope line.
var result = new MVCViewTableCell();
result.Controller = this;
result.Id = $"rptEnvelopes_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{rowIdxEnvelopes}_trRowDocuments_tdCellDetails";
result.ParentElement = parent;
result.ColumnSpan = new IntValueWrapper(6);
// The children are the details table first and then the download element, in that order.
result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// Element 298345 on OnModelInitialized
// Table Region
result.ChildElements.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));
// Element 349730 (Auto Binding) on OnModelInitialized
// Download File
result.ChildElements.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDownloadElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));
result.ColumnSpan = new IntValueWrapper(6);

return result;
}

#region Element 298346 on OnModelInitialized
// Table Region
public virtual MVCViewTable InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys) {
// A table nested inside the details cell that lists the envelope's documents.
var result = new MVCViewTable();
result.Controller = this;
result.Id = $"rptEnvelopes_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{rowIdxEnvelopes}_trRowDocuments_tdCellDetails_tblDetailsRegion";
result.CssClass = @"ListTable";
result.ParentElement = parent;
// Title row, header row and documents repeater are added in that order, so the title comes first
// and the header precedes the document rows.
result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// Element 298347 on OnModelInitialized
// Table Region
result.ChildElements.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionTitleElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));
// Element 298360 on OnModelInitialized
// Table Region
result.ChildElements.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));
// Element 298385 (Auto Binding) on OnModelInitialized
// Table Repeater
result.ChildElements.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));

return result;
}

#region Element 298348 on OnModelInitialized
// Title Row
public virtual MVCViewTableRow InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionTitleElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys) {
// A subtitle row holding one cell with the "Documents" caption.
var result = new MVCViewTableRow();
result.Controller = this;
result.Id = $"rptEnvelopes_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{rowIdxEnvelopes}_trRowDocuments_tdCellDetails_tblDetailsRegion_trTitle";
result.CssClass = @"SubTitleRow";
result.ParentElement = parent;
result.Cells = new MVCViewTableCellCollection();
// Element 298349 on OnModelInitialized
// Table Cell
result.Cells.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionTitleCell1Element(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));

return result;
}

#region Element 298350 on OnModelInitialized
// Table Cell
public virtual MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionTitleCell1Element(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys) {
var result = new MVCViewTableCell();
result.Controller = this;
result.Id = $"rptEnvelopes_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{rowIdxEnvelopes}_trRowDocuments_tdCellDetails_tblDetailsRegion_trTitle_tdCell1";
result.ParentElement = parent;
// The caption cell spans four columns; this value is set again after the child is added.
result.ColumnSpan = new IntValueWrapper(4);
result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// Element 298351 on OnModelInitialized
// Document(s)
result.ChildElements.Add(InitializeDocumentsP3GenElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));
result.ColumnSpan = new IntValueWrapper(4);

return result;
}

#region Element 298352 on OnModelInitialized
// Document(s)
public virtual MVCViewSpan InitializeDocumentsP3GenElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys) {
// The same wrapper instance is shared by HelpText, Title and Text, so all three show the fixed
// "Documents" string.
var documentsText = new StringValueWrapper("Documents");
var result = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureAssessmentEdit.spnDocumentsP3Gen@@@") {
	Controller = this,
	Id = $"spnDocumentsP3Gen_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_{rowIdxEnvelopes}",
	CssClass = @"SubTitle",
	ParentElement = parent,
	HelpText = documentsText,
	Title = documentsText,
	Text = documentsText,
};
// This branch runs only when Text is a StringFormatValueWrapper. Its format values are then
// exposed to the page as a JSON attribute alongside the text.
if(result.Text is StringFormatValueWrapper)
{
	// One anonymous name/value entry is created per format value; the name is always an empty
	// string.
	var formatValues = new List<object>();
	var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;
	foreach(var formatValueObject in stringFormatValueWrapper.Values)
		formatValues.Add(new {name = string.Empty, value = formatValueObject.HasValue ? formatValueObject.Value : string.Empty});
	// The JSON is serialized for use inside an HTML attribute and stored under
	// data-sentencevalues, replacing any earlier value for that key.
	result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
}

return result;
}

#endregion

#endregion

#region Element 298353 on OnModelInitialized
// Table Row
public virtual MVCViewTableRow InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys) {
// The column header row of the documents table. Its cells are added in this order: select, file
// name, description, confidential flag and signatures.
var result = new MVCViewTableRow();
result.Controller = this;
result.Id = $"rptEnvelopes_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{rowIdxEnvelopes}_trRowDocuments_tdCellDetails_tblDetailsRegion_trHeader";
// ListTableHeader marks this as the header row of the ListTable built above.
result.CssClass = @"ListTableHeader";
result.ParentElement = parent;
result.Cells = new MVCViewTableCellCollection();
// Element 298354 on OnModelInitialized
// SelectColElement
result.Cells.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderSelectColElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));
// Element 298356 (Auto Binding) on OnModelInitialized
// FileNameColElement
result.Cells.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderFileNameElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));
// Element 298357 (Auto Binding) on OnModelInitialized
// DescriptionColElement
result.Cells.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderDescriptionElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));
// Element 298358 (Auto Binding) on OnModelInitialized
// IsConfidential Id
result.Cells.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderIsConfidentialElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));
// Element 298359 on OnModelInitialized
// Title Cell
result.Cells.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderSignaturesColElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));

return result;
}

#region Element 298355 on OnModelInitialized
// SelectColElement
public virtual MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderSelectColElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys) {
// The first header cell, which holds the select-all element for the document rows.
var result = new MVCViewTableCell();
result.Controller = this;
result.Id = $"rptEnvelopes_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{rowIdxEnvelopes}_trRowDocuments_tdCellDetails_tblDetailsRegion_trHeader_tdSelectCol";
// The width is fixed at ten percent of the table, leaving the rest to the other four header cells.
result.Width = new System.Web.UI.WebControls.Unit(@"10%");
result.ParentElement = parent;
// The collection is created before its single child, the select-all element, is added.
result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// Element 298366 (Auto Binding) on OnModelInitialized
// Select ALl
result.ChildElements.Add(InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderSelectColSelectElement(result, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys));

return result;
}

#endregion

#endregion

#endregion

#endregion

#endregion
    }
}
