/*
 * Builds the view elements for one document row inside the reply envelope item repeater: a
 * download link, a file-name span, a line break and a "View copy" link. Each element gets an id
 * made from the outer repeater row index and the document row index, so ids stay unique across
 * nested rows. Visibility splits on encryption. A document with an original id and no encryption
 * flag set to true gets the download link. A document flagged as encrypted gets the span, the
 * break and the view-copy link instead. Both links start the same asynchronous download action for
 * the row's original document.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Filters;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Net.Mail;
using System.Web;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
	// Controller: ReplyEnvelopeController 
	public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
	{ 
		#region Services 
		#endregion // Services  
		
		#region ViewElement Initializers
		// Initializer for IndexReplyEnvelopeForm.Repeater.Panel.Documents.Row.Cell4.LnkDownloadDocument 
		public virtual MVCViewLink InitializeLnkDownloadDocumentElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{ 
			// For outer row 2 and document row 0, the id becomes "lnkLnkDownloadDocument_2_0".
			// Visibility is a lambda over documentsItem. It is true only when OriginalDocumentId
			// is set and IsEncrypted is null or false, which is the opposite case from the span,
			// break and view-copy link.
			var model = new MVCViewLink
			{ 
				Controller = this,
				Id = string.Format("lnkLnkDownloadDocument_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
				CssClass = "btn-link Underline PaddingRight10",
				IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.OriginalDocumentId != null && (documentsItem.Value.IsEncrypted == null || documentsItem.Value.IsEncrypted.Value == false)), 
				ParentElement = parent, 		
					Text = documentsItem.Value.OriginalDocumentAux.Value.Name, 
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) 
			};  
			// When the text is a format wrapper, each format argument is copied into an object
			// with an empty Id. A missing argument becomes an empty string. The list is serialized
			// into the data-sentencevalues attribute, so the rendered markup carries the argument
			// values.
			if (model.Text is StringFormatValueWrapper) 
			{ 
				var expressionBackup = new List<Object>(); 
				var expression = model.Text as StringFormatValueWrapper; 
				foreach(var item2 in expression.Values) 
				{ 
					expressionBackup.Add(new {Id="", Value=item2.HasValue ? item2.Value : string.Empty}); 
				} 
				model.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(expressionBackup); 
			} 
			// Clicking sends an AJAX GET to ReplyEnvelope.DownloadDocument and blocks the form
			// while it runs. The documentId argument is taken from the row's OriginalDocumentId
			// when the trigger is built.
			model.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = "ReplyEnvelope",
				ActionName = "DownloadDocument",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument { Name = "documentId", Value = documentsItem.Value.OriginalDocumentId } })
			});
			// Hands the link to the controller's service-action configuration under the same
			// action key that the click trigger targets.
			GetServiceActionConfiguration(new [] { "ReplyEnvelope.DownloadDocument" }, model); 
			// The caller receives the element already linked to its parent through ParentElement.
			return model;
		} 
		
		// Initializer for IndexReplyEnvelopeForm.Repeater.Panel.Documents.Row.Cell4.SpnLabelFileName 
		public virtual MVCViewSpan InitializeReplyEnvelopeDocumentRowCell4LabelFileNameElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{ 
			// For outer row 1 and document row 3, the id is
			// "trReplyEnvelopeDocumentRow_1_3_tdCell4_spnLabelFileName". The span is visible only
			// when the document has an original id and IsEncrypted is explicitly true.
			var model = new MVCViewSpan
			{ 
				Controller = this,
				Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell4_spnLabelFileName", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
				IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.OriginalDocumentId != null && documentsItem.Value.IsEncrypted != null && documentsItem.Value.IsEncrypted.Value == true), 
				ParentElement = parent 
			};  
				
			// Each level of the chain is checked with HasValue before the name is read. If the row
			// node, the auxiliary document or the name is missing, the text stays null and nothing
			// is dereferenced.
			model.Text = documentsItem.HasValue && documentsItem.Value.OriginalDocumentAux.HasValue && documentsItem.Value.OriginalDocumentAux.Value.Name.HasValue ? documentsItem.Value.OriginalDocumentAux.Value.Name : null; 
			
			// Uses the same attribute serialization as the download link, with empty Id values and
			// empty strings for missing arguments.
			if (model.Text is StringFormatValueWrapper) 
			{ 
				var expressionBackup = new List<Object>(); 
				var expression = model.Text as StringFormatValueWrapper; 
				foreach(var item2 in expression.Values) 
				{ 
					expressionBackup.Add(new {Id="", Value=item2.HasValue ? item2.Value : string.Empty}); 
				} 
				model.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(expressionBackup); 
			} 
			return model;
		} 
		
		// Initializer for IndexReplyEnvelopeForm.Repeater.Panel.Documents.Row.Cell4.BrkLineBreak 
		public virtual MVCViewBreakline InitializeReplyEnvelopeDocumentRowCell4LineBreakElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{ 
			// The break uses the span's visibility condition, so it appears only alongside the
			// file name and view-copy link of an encrypted document.
			var model = new MVCViewBreakline
			{ 
				Controller = this,
				Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell4_brkLineBreak", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
				IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.OriginalDocumentId != null && documentsItem.Value.IsEncrypted != null && documentsItem.Value.IsEncrypted.Value == true), 
				ParentElement = parent 
			};  
			return model;
		} 
		
		// Initializer for IndexReplyEnvelopeForm.Repeater.Panel.Documents.Row.Cell4.LnkViewCopyP3Gen 
		public virtual MVCViewLink InitializeViewCopyP3GenElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			// One wrapper instance feeds HelpText, Title and Text, so all three show the same
			// "View copy" string.
			var __tmp_localized__IndexReplyEnvelopeForm_Repeater_Panel_Documents_Row_Cell4_LnkViewCopyP3Gen_HelpText = new StringValueWrapper("View copy"); 
			var model = new MVCViewLink("BusinessLine.Tendering.ReplyEnvelope.lnkViewCopyP3Gen@@")
			{ 
				Controller = this,
				Id = string.Format("lnkViewCopyP3Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
				CssClass = "PaddingRight10",
				IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.OriginalDocumentId != null && documentsItem.Value.IsEncrypted != null && documentsItem.Value.IsEncrypted.Value == true), 
				ParentElement = parent, 		
					HelpText = __tmp_localized__IndexReplyEnvelopeForm_Repeater_Panel_Documents_Row_Cell4_LnkViewCopyP3Gen_HelpText, 
				Title = __tmp_localized__IndexReplyEnvelopeForm_Repeater_Panel_Documents_Row_Cell4_LnkViewCopyP3Gen_HelpText, 
				Text = __tmp_localized__IndexReplyEnvelopeForm_Repeater_Panel_Documents_Row_Cell4_LnkViewCopyP3Gen_HelpText, 
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) 
			};  
			// Serializes format arguments into data-sentencevalues when the text turns out to be a
			// format wrapper.
			if (model.Text is StringFormatValueWrapper) 
			{ 
				var expressionBackup = new List<Object>(); 
				var expression = model.Text as StringFormatValueWrapper; 
				foreach(var item2 in expression.Values) 
				{ 
					expressionBackup.Add(new {Id="", Value=item2.HasValue ? item2.Value : string.Empty}); 
				} 
				model.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(expressionBackup); 
			} 
			// Targets the same DownloadDocument action and documentId as the download link. An
			// encrypted document's copy is therefore requested through the identical call, and
			// only the link that is visible differs.
			model.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = "ReplyEnvelope",
				ActionName = "DownloadDocument",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument { Name = "documentId", Value = documentsItem.Value.OriginalDocumentId } })
			});
			// Applies the DownloadDocument service-action configuration to this link as well,
			// keeping both links under the same action key.
			GetServiceActionConfiguration(new [] { "ReplyEnvelope.DownloadDocument" }, model); 
			return model;
		} 
		
		#endregion // ViewElement Initializers
		
		#region Initializers 
		
	#endregion // Initializers   
		
	} 
} 
