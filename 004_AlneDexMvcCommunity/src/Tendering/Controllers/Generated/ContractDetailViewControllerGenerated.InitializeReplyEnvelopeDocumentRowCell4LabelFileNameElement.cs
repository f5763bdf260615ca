/*
 * Builds the view elements for the fourth cell of one document row inside the envelope-item
 * repeater, plus a view-copy link and a missing-document message. Every element ID embeds the
 * envelope index first and the document index second, so each row gets its own IDs. The file-name
 * span, the line break and the view-copy link share one visibility test: the original document
 * exists, is encrypted, and its confidentiality has not been accepted. The missing-document span
 * shows only when there is no original document. The link posts the original document ID to the
 * DownloadFinalDocument action by Ajax.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller class that will serve requests from the ContractDetailView view (that may be used for data refresh, post back, etc..).
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<Models.ContractDetailViewModel>
	{
		/// <summary>
		/// Method that initializes the trReplyEnvelopeDocumentRow_{idx}_{idx}_tdCell4_spnLabelFileName MVCViewSpan ViewElement.
		/// </summary>
		/// <param name="parent">The parent for the MVCViewSpan element.</param>
        public virtual MVCViewSpan InitializeReplyEnvelopeDocumentRowCell4LabelFileNameElement(MVCViewElement parent, Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			// For envelope 2 and document 0 the ID is
			// "trReplyEnvelopeDocumentRow_2_0_tdCell4_spnLabelFileName". The visibility test sits
			// inside a delegate rather than being computed here. It is true only when
			// OriginalDocumentId has a value, IsEncrypted is true, and IsConfidentialityAccepted
			// is null, empty or false. For example, ID 5, encrypted, accepted false gives visible.
			// The same values with accepted true give hidden.
			var ret = new MVCViewSpan { Controller = this, Id = String.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell4_spnLabelFileName", rowIdxEnvelopeItemRepeater, rowIdxDocuments), IsVisible = new DelegateValueWrapper<bool?>(() => { return documentsItem.Value.OriginalDocumentId.HasValue && documentsItem.Value.IsEncrypted.HasValue && Object.Equals(documentsItem.Value.IsEncrypted.Value, true) && (documentsItem.Value.IsConfidentialityAccepted == null || !documentsItem.Value.IsConfidentialityAccepted.HasValue || !documentsItem.Value.IsConfidentialityAccepted.Value.Value ? true : false); }), ParentElement = parent };
			// The text is the original document's name only when the document node, its
			// OriginalDocumentAux and that node's Name all have values. If any of them is missing,
			// the text is null.
			ret.Text = (documentsItem.HasValue && documentsItem.Value.OriginalDocumentAux.HasValue && documentsItem.Value.OriginalDocumentAux.Value.Name.HasValue ? documentsItem.Value.OriginalDocumentAux.Value.Name : null);
            // This step runs only when the text is a format wrapper. Each format value becomes an
            // entry with an empty key, and a missing value becomes an empty string. The entries
            // are then stored as JSON in the data-sentencevalues attribute.
            if (ret.Text is StringFormatValueWrapper sfvw)
            {
                var sentenceValues = new List<object>();
                foreach (var sentenceValue in sfvw.Values)
                {
                    sentenceValues.Add(new { key = String.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return ret;
		}


		/// <summary>
		/// Method that initializes the trReplyEnvelopeDocumentRow_{idx}_{idx}_tdCell4_brkLineBreak MVCViewBreakline ViewElement.
		/// </summary>
		/// <param name="parent">The parent for the MVCViewBreakline element.</param>
        public virtual MVCViewBreakline InitializeReplyEnvelopeDocumentRowCell4LineBreakElement(MVCViewElement parent, Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			// The break uses the same test as the file-name span, so it appears exactly when that
			// span does.
			var ret = new MVCViewBreakline { Controller = this, Id = String.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell4_brkLineBreak", rowIdxEnvelopeItemRepeater, rowIdxDocuments), IsVisible = new DelegateValueWrapper<bool?>(() => { return documentsItem.Value.OriginalDocumentId.HasValue && documentsItem.Value.IsEncrypted.HasValue && Object.Equals(documentsItem.Value.IsEncrypted.Value, true) && (documentsItem.Value.IsConfidentialityAccepted == null || !documentsItem.Value.IsConfidentialityAccepted.HasValue || !documentsItem.Value.IsConfidentialityAccepted.Value.Value ? true : false); }), ParentElement = parent };
			return ret;
		}


		/// <summary>
		/// Method that initializes the lnkViewCopyP3Gen MVCViewLink ViewElement.
		/// </summary>
		/// <param name="parent">The parent for the MVCViewLink element.</param>
        public virtual MVCViewLink InitializeViewCopyP3GenElement(MVCViewElement parent, Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			// One wrapper instance serves as the help text, the title and the visible text of the
			// link.
			var strhelpText = new StringValueWrapper("View copy");
			// For envelope 1 and document 3 the ID is "lnkViewCopyP3Gen_1_3". The link shows under
			// the same condition as the file-name span, and OpenInNewWindow always yields false.
			var ret = new MVCViewLink("Community.Tendering.ContractDetailView.lnkViewCopyP3Gen@@") { Controller = this, Id = String.Format("lnkViewCopyP3Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), IsVisible = new DelegateValueWrapper<bool?>(() => { return documentsItem.Value.OriginalDocumentId.HasValue && documentsItem.Value.IsEncrypted.HasValue && Object.Equals(documentsItem.Value.IsEncrypted.Value, true) && (documentsItem.Value.IsConfidentialityAccepted == null || !documentsItem.Value.IsConfidentialityAccepted.HasValue || !documentsItem.Value.IsConfidentialityAccepted.Value.Value ? true : false); }), ParentElement = parent, HelpText = strhelpText, Title = strhelpText, Text = strhelpText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
            if (ret.Text is StringFormatValueWrapper sfvw)
            {
                var sentenceValues = new List<object>();
                foreach (var sentenceValue in sfvw.Values)
                {
                    sentenceValues.Add(new { key = String.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A click posts by Ajax and blocks the form while the request runs. It sends
            // documentId set to the original document ID. The link is only visible when that ID
            // has a value, so a visible link always carries one.
            ret.OnClick.Add(
				new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME, ControllerName = "ContractDetailView", ActionName = "DownloadFinalDocument", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "documentId", Value = documentsItem.Value.OriginalDocumentId } }
				}
			);
			// Hands the DownloadFinalDocument action key and the finished link to
			// GetServiceActionConfiguration, after the click trigger is attached.
			GetServiceActionConfiguration(new string[] { "ContractDetailView.DownloadFinalDocument" }, ret);
            return ret;
		}


		/// <summary>
		/// Method that initializes the spnMissingDocumentNameMsg2Gen MVCViewSpan ViewElement.
		/// </summary>
		/// <param name="parent">The parent for the MVCViewSpan element.</param>
        public virtual MVCViewSpan InitializeMissingDocumentNameMsg2GenElement(MVCViewElement parent, Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			var strhelpText = new StringValueWrapper("Missing Document");
			// The visibility test is the negation of the first clause of the other elements' test.
			// So a row without an original document shows this bold italic red message, and the
			// file-name span, the line break and the view-copy link stay hidden.
			var ret = new MVCViewSpan("Community.Tendering.ContractDetailView.spnMissingDocumentNameMsg2Gen@@") { Controller = this, Id = String.Format("spnMissingDocumentNameMsg2Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), CssClass = "BoldItalicRed", IsVisible = new DelegateValueWrapper<bool?>(() => { return !documentsItem.Value.OriginalDocumentId.HasValue; }), ParentElement = parent, HelpText = strhelpText, Title = strhelpText, Text = strhelpText };
            if (ret.Text is StringFormatValueWrapper sfvw)
            {
                var sentenceValues = new List<object>();
                foreach (var sentenceValue in sfvw.Values)
                {
                    sentenceValues.Add(new { key = String.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return ret;
		}
	}
}
