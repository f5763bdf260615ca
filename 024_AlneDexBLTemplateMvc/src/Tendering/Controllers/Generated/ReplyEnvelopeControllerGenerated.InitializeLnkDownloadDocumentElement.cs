/*
 * Builds the view elements for one row of the questionnaire documents repeater on the reply
 * envelope screen. Each method takes the parent element, the row's item node and the row index,
 * puts the index into the element id so ids stay unique per row, and returns the element for the
 * caller to attach. Visibility is held in delegates over the item's DocumentId and IsEncrypted. A
 * document that is not encrypted gets a download link showing its name. An encrypted one instead
 * gets a file name label, a line break and a "View copy" link. Both links call the
 * DownloadDocument action with the document id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.Enums;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Model;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
	{
		public virtual MVCViewLink InitializeLnkDownloadDocumentElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
		{
			// Visible only when the row has a document id and IsEncrypted is null or false; for
			// example DocumentId 5 with IsEncrypted null shows the link. This is the exact
			// complement of the encrypted condition used by the label, line break and View copy
			// link, so a row with a document shows one group or the other, and a row without a
			// document shows neither.
			var link = new MVCViewLink(null)
			{
				Controller = this,
				Id = String.Format("lnkLnkDownloadDocument_{0}", rowIdxDocumentsQuestionnaireItemRepeater),
				CssClass = "btn-link Underline",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DocumentId.HasValue && (!item.Value.IsEncrypted.HasValue || Object.Equals(item.Value.IsEncrypted.Value, false))),
				ParentElement = parent,
				Text = item.Value.Name,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};
			// Only a format wrapper gets a data-sentencevalues attribute: each format argument
			// becomes an entry with an empty Format, and an argument without a value is written as
			// an empty string. A plain text wrapper leaves the attribute unset.
			if (link.Text is StringFormatValueWrapper)
			{
				List<object> linkTextArgs = new List<object>();
				StringFormatValueWrapper linkTextSentenceFormat = link.Text as StringFormatValueWrapper;
				foreach (var linkTextArg in linkTextSentenceFormat.Values)
				{
					linkTextArgs.Add(new { Format = String.Empty, Value = linkTextArg.HasValue ? linkTextArg.Value : String.Empty });
				}
				link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(linkTextArgs);
			}
			// Clicking sends an Ajax GET to DownloadDocument with the row's documentId as the only
			// argument, and the form is blocked while the call runs.
			link.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "ReplyEnvelope",
				ActionName = "DownloadDocument",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
					{
						Name = "documentId",
						Value = item.Value.DocumentId
					}
				})
			});
			// Passes the link with the ReplyEnvelope.DownloadDocument service action key, the same
			// key the View copy link passes.
			GetServiceActionConfiguration(
				new string[]
				{
					"ReplyEnvelope.DownloadDocument",
				},
				link
			);
			return link;
		}

		/// <summary>
		/// Builds a plain text file name shown only for encrypted documents, where the name is not
		/// a clickable download link.
		/// </summary>
		public virtual MVCViewSpan InitializeReplyEnvelopeDocumentRowCellDocumentNameLabelFileNameElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
		{
			var span = new MVCViewSpan(null)
			{
				Controller = this,
				Id = String.Format("trReplyEnvelopeDocumentRow_{0}_tdCellDocumentName_spnLabelFileName", rowIdxDocumentsQuestionnaireItemRepeater),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DocumentId.HasValue && item.Value.IsEncrypted.HasValue && Object.Equals(item.Value.IsEncrypted.Value, true)),
				ParentElement = parent
			};
			// Text stays null when the item node or its Name has no value. The download link, by
			// contrast, assigns item.Value.Name without this check.
			span.Text = item.HasValue && item.Value.Name.HasValue ? (IValueWrapper<string>)item.Value.Name : null;
			if (span.Text is StringFormatValueWrapper)
			{
				List<object> spanTextArgs = new List<object>();
				StringFormatValueWrapper spanTextSentenceFormat = span.Text as StringFormatValueWrapper;
				foreach (var spanTextArg in spanTextSentenceFormat.Values)
				{
					spanTextArgs.Add(new { Format = String.Empty, Value = spanTextArg.HasValue ? spanTextArg.Value : String.Empty });
				}
				span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spanTextArgs);
			}
			return span;
		}

		/// <summary>
		/// Builds a line break that uses the same encrypted condition as the file name label, so
		/// the two always appear or disappear together.
		/// </summary>
		public virtual MVCViewBreakline InitializeReplyEnvelopeDocumentRowCellDocumentNameLineBreakElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
		{
			var breakline = new MVCViewBreakline(null)
			{
				Controller = this,
				Id = String.Format("trReplyEnvelopeDocumentRow_{0}_tdCellDocumentName_brkLineBreak", rowIdxDocumentsQuestionnaireItemRepeater),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DocumentId.HasValue && item.Value.IsEncrypted.HasValue && Object.Equals(item.Value.IsEncrypted.Value, true)),
				ParentElement = parent
			};
			return breakline;
		}

		/// <summary>
		/// Builds the link for encrypted documents. One "View copy" wrapper serves as its help
		/// text, title and visible text.
		/// </summary>
		public virtual MVCViewLink InitializeViewCopyDocsQuestElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
		{
			var label = new StringValueWrapper("View copy");
			var link = new MVCViewLink("BusinessLine.Tendering.ReplyEnvelope.lnkViewCopyDocsQuest@")
			{
				Controller = this,
				Id = String.Format("lnkViewCopyDocsQuest_{0}", rowIdxDocumentsQuestionnaireItemRepeater),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DocumentId.HasValue && item.Value.IsEncrypted.HasValue && Object.Equals(item.Value.IsEncrypted.Value, true)),
				ParentElement = parent,
				HelpText = label,
				Title = label,
				Text = label,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};
			if (link.Text is StringFormatValueWrapper)
			{
				List<object> linkTextArgs = new List<object>();
				StringFormatValueWrapper linkTextSentenceFormat = link.Text as StringFormatValueWrapper;
				foreach (var linkTextArg in linkTextSentenceFormat.Values)
				{
					linkTextArgs.Add(new { Format = String.Empty, Value = linkTextArg.HasValue ? linkTextArg.Value : String.Empty });
				}
				link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(linkTextArgs);
			}
			// Uses the same action, verb and documentId argument as the plain download link, so
			// encrypted and unencrypted documents are fetched through one endpoint.
			link.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "ReplyEnvelope",
				ActionName = "DownloadDocument",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
					{
						Name = "documentId",
						Value = item.Value.DocumentId
					}
				})
			});
			GetServiceActionConfiguration(
				new string[]
				{
					"ReplyEnvelope.DownloadDocument",
				},
				link
			);
			return link;
		}

		/// <summary>
		/// Builds the detail cell, whose single child comes from
		/// InitializeViewQuestionnaireAttachmentDetailElement with the same item and row index.
		/// </summary>
		public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellDetailElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
		{
			MVCViewLink linkViewEnvelopeDocument;
			var cell = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = String.Format("trReplyEnvelopeDocumentRow_{0}_tdCellDetail", rowIdxDocumentsQuestionnaireItemRepeater),
				CssClass = "WidgetTableBottomBorder",
				ParentElement = parent
			};
			// The child collection must exist before the Add below. The child is built with the
			// cell as its parent, so both sides of the parent and child link are set.
			cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			linkViewEnvelopeDocument = this.InitializeViewQuestionnaireAttachmentDetailElement(cell, item, rowIdxDocumentsQuestionnaireItemRepeater);
			cell.ChildElements.Add(linkViewEnvelopeDocument);
			return cell;
		}
	}
}
