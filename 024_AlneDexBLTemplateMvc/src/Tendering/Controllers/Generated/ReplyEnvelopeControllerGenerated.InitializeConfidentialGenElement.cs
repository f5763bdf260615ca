/*
 * Builds the view elements for one row of the envelope-item repeater on the reply-envelope screen:
 * a "Confidential" label span, two sized header cells and a nested repeater over that envelope
 * item's documents. Each method receives the parent element, the envelope item node and the outer
 * row index, links the new element to this controller and the parent, and embeds the row index in
 * its Id so that ids stay distinct across rows. Visibility and the document list are read through
 * lambdas, so they reflect the model when the element is evaluated, not when it is built. The
 * documents repeater defers each row's content to InitializeReplyEnvelopeDocumentRowElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Infrastructure;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Workflow;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Models;
using Fenlalio.ReferenceData.Services;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using Fenlalio.CommonLibrary.Security;
using AlneDex.Services.BLTemplate.Contracts;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
    
        public virtual MVCViewSpan InitializeConfidentialGenElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
// One wrapper instance is shared by the span's help text, title and text.
var confidentialGeneric = new StringValueWrapper("Confidential");
			var spnConfidentialGen =  new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnConfidentialGen@");
			spnConfidentialGen.Controller = this;
			// For outer row 2 this yields "spnConfidentialGen_2".
			spnConfidentialGen.Id = string.Format("spnConfidentialGen_{0}", rowIdxEnvelopeItemRepeater);
			// The delegate runs each time visibility is read, so it follows later changes to
			// CalledByInstanceName and the item type.
			spnConfidentialGen.IsVisible = new DelegateValueWrapper<bool?>(() => 
			{
				bool varResult;
				// A calling name of "ProcedureReplyEdit" always shows the span, whatever the
				// envelope type.
				if((object)this.Model.CalledByInstanceName != null && Object.Equals(this.Model.CalledByInstanceName.Value, "ProcedureReplyEdit"))
				{
					varResult = true;
				}
				else if((this.Model.CalledByInstanceName.Value != null && !Object.Equals(this.Model.CalledByInstanceName.Value, "ProcurementContract")) || 
					Object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.Uploadable))
				{
					// This is reached when the calling name is non-null and not
					// "ProcurementContract", or when the envelope type is Uploadable.
					if(!Object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.ConfidentialEnvelope))
					{
						if(this.Model.CalledByInstanceName.Value == null)
						{
							// Here the value is null, and null never equals
							// "ProcurementReplyEdit", so this is true. For example, a null name
							// with an Uploadable envelope shows the span.
							varResult = !Object.Equals(this.Model.CalledByInstanceName.Value, "ProcurementReplyEdit");
						}
						else 
						{
							// Any non-null calling name that reached this point hides the span,
							// for example "ProcurementReplyEdit" with a non-confidential type.
							varResult = false;
						}
					}
					else 
					{
						// A confidential envelope on this path hides the span.
						varResult = false;
					}
				}
				else 
				{
					// For example, the name "ProcurementContract" with a non-Uploadable envelope
					// shows the span.
					varResult = true;
				}

				return varResult;
			}
			);
			spnConfidentialGen.ParentElement = parent;
spnConfidentialGen.HelpText = confidentialGeneric;
spnConfidentialGen.Title = confidentialGeneric;
spnConfidentialGen.Text=confidentialGeneric;
			var spnConfidentialGenElement = spnConfidentialGen;
// This runs only when the text is a format wrapper; each of its values becomes one sentence entry.
if (spnConfidentialGenElement.Text is StringFormatValueWrapper)
			{
				var SentenceValues = new List<dynamic>();
				var textStringFormat = spnConfidentialGenElement.Text as StringFormatValueWrapper;

				foreach(var txt in textStringFormat.Values)
				{
					// Each placeholder is left empty, and a value without content is sent as an
					// empty string.
					SentenceValues.Add(new { placeHolder = "", sentenceValue =  txt.HasValue ? txt.Value : string.Empty });
				}
				// The entries are written as JSON into an HTML attribute so the rendered span
				// carries them.
				spnConfidentialGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValues);
			}
return spnConfidentialGenElement;}
    
        public virtual MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell6HeaderElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
var tdCell6Header =  new MVCViewTableCell();
			tdCell6Header.Controller = this;
			// The outer row index sits just before the "_tdCell6Header" suffix.
			tdCell6Header.Id = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCell6Header", rowIdxEnvelopeItemRepeater);
			// This sets a fixed relative width of 8% for the sixth header column.
			tdCell6Header.Width = new System.Web.UI.WebControls.Unit("8%");
			tdCell6Header.ParentElement = parent;
			var tdCell6HeaderElement = tdCell6Header;
return tdCell6HeaderElement;}
    
        public virtual MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell9HeaderElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
var tdCell9Header =  new MVCViewTableCell();
			tdCell9Header.Controller = this;
			tdCell9Header.Id = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCell9Header", rowIdxEnvelopeItemRepeater);
			// The ninth header column gets 15% of the table width.
			tdCell9Header.Width = new System.Web.UI.WebControls.Unit("15%");
			tdCell9Header.ParentElement = parent;
			var tdCell9HeaderElement = tdCell9Header;
return tdCell9HeaderElement;}
    
        public virtual MVCViewRepeater InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsDocumentsElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
var rptDocuments =  new MVCViewRepeater();
			rptDocuments.Controller = this;
			rptDocuments.Id = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_rptDocuments_{0}", rowIdxEnvelopeItemRepeater);
			// The node is read when the repeater binds, not captured now.
			rptDocuments.ValueNode = () => { return item.Value.Documents; };
			rptDocuments.CssClass = @"WidgetTable";
			rptDocuments.ParentElement = parent;
			var rptDocumentsElement = rptDocuments;
				var repeaterElementCreator = new MVCViewRepeaterElementCreator<ReplyEnvelopeItemDocModelValueNode>(
				(rowIdxDocuments, documentsItem) => 
				{
					// A repeater element is created and returned for every document row, even when
					// it gets no content.
					var rptDocumentsItem = new MVCViewRepeaterElement(rptDocumentsElement, rowIdxDocuments);
					rptDocumentsItem.Controller = this;
				// The envelope item must be visible. Then a row shows if it is neither a
				// questionnaire nor hidden on screen. Otherwise it shows if it is not hidden, the
				// questionnaire is locked, the envelope is Uploadable and the document is the
				// questionnaire PDF. Because && binds tighter than ||, the two alternatives group
				// this way.
				if(item.Value.IsVisible && 
					((!documentsItem.Value.IsQuestionnaire.HasValue || !Object.Equals(documentsItem.Value.IsQuestionnaire.Value, true)) && 
					(!documentsItem.Value.HideOnScreen.HasValue || !Object.Equals(documentsItem.Value.HideOnScreen.Value, true)) ||
					(!documentsItem.Value.HideOnScreen.HasValue || !Object.Equals(documentsItem.Value.HideOnScreen.Value, true)) && 
					(this.Model.QuestionnaireLocked.HasValue && Object.Equals(this.Model.QuestionnaireLocked.Value, true)) && 
					Object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.Uploadable) && 
					documentsItem.Value.IsQuestionnairePDF.HasValue && Object.Equals(documentsItem.Value.IsQuestionnairePDF.Value.Value, true)))
				{
					var rptDocumentsItemElement = new MVCViewRepeaterElementItem(rptDocumentsItem);
					rptDocumentsItemElement.ParentElement = rptDocumentsItem;
					rptDocumentsItem.Items.Add(rptDocumentsItemElement);
						// The row content comes from the shared document-row initializer, which is
						// passed both the inner and outer row indexes.
						var tdRowDocuments = InitializeReplyEnvelopeDocumentRowElement(rptDocumentsItemElement, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
						rptDocumentsItemElement.Elements.Add(tdRowDocuments);
				}
					// A row that fails the condition stays as an empty element, which keeps its
					// index position in the repeater.
					return rptDocumentsItem;
				}
			);
			// The creator pairs the documents node with the per-row factory above.
			rptDocuments.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ReplyEnvelopeItemDocModelValueNode, ReplyEnvelopeItemDocModel>(item.Value.Documents, repeaterElementCreator);
			// A node identifier is attached only when the item has a value and its documents node
			// is present and enabled.
			if(item.HasValue && !object.ReferenceEquals(item.Value.Documents, null) && item.Value.Documents.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Documents);
				// The identifier name matches the repeater Id, which ties the node to this
				// rendered repeater.
				nodeIdentifier.Name = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_rptDocuments_{0}", rowIdxEnvelopeItemRepeater);
				item.Value.Documents.NodeId = nodeIdentifier;
			}
return rptDocumentsElement;}
    
}

}
