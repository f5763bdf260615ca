/*
 * Builds the elements for one row's document-name cell in an attestation document history grid.
 * Each method creates one element for the given row item, suffixes its id with the row index so
 * ids stay unique across rows, and sets the passed column element as its parent. The file-name
 * label, line break and "View copy" link share one visibility rule: the item has an original
 * document id, is flagged encrypted, and its confidentiality is not accepted. The "Missing
 * Document" span shows only when there is no original document id, so it never appears alongside
 * the other three. When the id is present but the rule fails, none of the four is visible.
 */
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.Mvc.Community.Tendering.Views;
using AlneDex.Mvc.Community.Common.Controllers;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Context;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is the generated base class for ContractDetailViewController presenter.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
    	#region Constants
    	
    	
    	#endregion
    	
        #region Properties
        


        #endregion

        #region Element instantiation
        
        /// <summary>
        /// Initializes the documentNameCol-lblLabelFileName element.
        /// </summary>
        /// <returns>The initialized documentNameCol-lblLabelFileName element.</returns>
		public virtual MVCViewSpan InitializeDocumentNameColLabelFileNameElement(MVCViewElement documentNameColColumn, AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
		{
			// Visibility is a delegate, so the condition is checked each time it is read rather
			// than once at construction. A null IsConfidentialityAccepted, one without a value, or
			// one holding false all count as not accepted. For example, row index 3 gives the id
			// "tdDocumentNameCol_spnLabelFileName_3".
			MVCViewSpan documentNameColLabelFileNameElement = new MVCViewSpan() {
				Controller = this,
				Id = $"tdDocumentNameCol_spnLabelFileName_{rowIdxAttestationDocumentsHistoryGrid}",
				IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.OriginalDocumentId.HasValue&&item.Value.IsEncrypted.HasValue&&item.Value.IsEncrypted.Value.Value==true&&(item.Value.IsConfidentialityAccepted==null||!item.Value.IsConfidentialityAccepted.HasValue||item.Value.IsConfidentialityAccepted.Value.Value==false))),
				ParentElement = documentNameColColumn
			};
			// The text is the original document's name wrapper only when the item, its aux
			// document and the name all have values. Otherwise it is a null wrapper, so a missing
			// name yields no text rather than an exception.
			documentNameColLabelFileNameElement.Text = (((item.HasValue&&item.Value.OriginalDocumentAux.HasValue&&item.Value.OriginalDocumentAux.Value.Name.HasValue)) ? item.Value.OriginalDocumentAux.Value.Name : (((IValueWrapper<string>)null)));
			// Only a format-string wrapper carries placeholder values, so a plain name wrapper
			// skips this block and gets no data attribute.
			if((documentNameColLabelFileNameElement.Text is StringFormatValueWrapper))
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper sentenceValuesWrapper = documentNameColLabelFileNameElement.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> sentenceValueWrapper in sentenceValuesWrapper.Values)
				{
					// Each placeholder becomes an entry with an empty id and its value, or an
					// empty string when the wrapper has no value. The array therefore keeps one
					// entry per placeholder, in the same order.
					sentenceValues.Add(new {id = "", val = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty});
				}
				// The placeholder values are exposed to the page as JSON in the
				// data-sentencevalues attribute.
				documentNameColLabelFileNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return documentNameColLabelFileNameElement;
		}
        
        /// <summary>
        /// Initializes the documentNameCol-brkLineBreak element.
        /// </summary>
        /// <returns>The initialized documentNameCol-brkLineBreak element.</returns>
		public virtual MVCViewBreakline InitializeDocumentNameColLineBreakElement(MVCViewElement documentNameColColumn, AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
		{
			// This uses the same condition as the file-name label, so the break is shown and
			// hidden together with it.
			MVCViewBreakline documentNameColLineBreakElement = new MVCViewBreakline() {
				Controller = this,
				Id = $"tdDocumentNameCol_brkLineBreak_{rowIdxAttestationDocumentsHistoryGrid}",
				IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.OriginalDocumentId.HasValue&&item.Value.IsEncrypted.HasValue&&item.Value.IsEncrypted.Value.Value==true&&(item.Value.IsConfidentialityAccepted==null||!item.Value.IsConfidentialityAccepted.HasValue||item.Value.IsConfidentialityAccepted.Value.Value==false))),
				ParentElement = documentNameColColumn
			};
			return documentNameColLineBreakElement;
		}
        
        /// <summary>
        /// Initializes the lnkViewCopyP3Gen element.
        /// </summary>
        /// <returns>The initialized lnkViewCopyP3Gen element.</returns>
		public virtual MVCViewLink InitializeViewCopyP3GenElement(MVCViewElement documentNameColColumn, AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
		{
			// One wrapper backs the help text, title and link text, so all three show the same
			// literal.
			StringValueWrapper titleViewCopyP3GenWrapper = new StringValueWrapper("View copy");
			MVCViewLink viewCopyP3GenElement = new MVCViewLink("Community.Tendering.ContractDetailView.lnkViewCopyP3Gen@") {
				Controller = this,
				Id = $"lnkViewCopyP3Gen_{rowIdxAttestationDocumentsHistoryGrid}",
				IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.OriginalDocumentId.HasValue&&item.Value.IsEncrypted.HasValue&&item.Value.IsEncrypted.Value.Value==true&&(item.Value.IsConfidentialityAccepted==null||!item.Value.IsConfidentialityAccepted.HasValue||item.Value.IsConfidentialityAccepted.Value.Value==false))),
				ParentElement = documentNameColColumn,
				HelpText = titleViewCopyP3GenWrapper,
				Title = titleViewCopyP3GenWrapper,
				Text = titleViewCopyP3GenWrapper,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};
			// This is the same placeholder block as in the label method. It runs only if the
			// assigned text is a format wrapper.
			if((viewCopyP3GenElement.Text is StringFormatValueWrapper))
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper sentenceValuesWrapper = viewCopyP3GenElement.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> sentenceValueWrapper in sentenceValuesWrapper.Values)
				{
					sentenceValues.Add(new {id = "", val = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty});
				}
				viewCopyP3GenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// A click sends an ajax GET to DownloadFinalDocument on ContractDetailView in this
			// controller's area, blocking the form while the request runs.
			viewCopyP3GenElement.OnClick.Add(new MVCViewElementCallActionTrigger() {
				AreaName = AREA_NAME,
				ControllerName = "ContractDetailView",
				ActionName = "DownloadFinalDocument",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument() {
						// The document id is read from the item when the element is built, unlike
						// the visibility delegate, which reads it when evaluated.
						Name = "documentId",
						Value = item.Value.OriginalDocumentId
					}
				})
			});
			// This passes the same action, as "ContractDetailView.DownloadFinalDocument", to the
			// base class together with the element. The string must match the controller and
			// action of the trigger above.
			base.GetServiceActionConfiguration(new List<string>(new string[] {
						"ContractDetailView.DownloadFinalDocument"}), viewCopyP3GenElement);
			return viewCopyP3GenElement;
		}
        
        /// <summary>
        /// Initializes the spnMissingDocumentNameMsgGen element.
        /// </summary>
        /// <returns>The initialized spnMissingDocumentNameMsgGen element.</returns>
		public virtual MVCViewSpan InitializeMissingDocumentNameMsgGenElement(MVCViewElement documentNameColColumn, AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
		{
			// One wrapper holds the "Missing Document" literal and is shared by help text, title
			// and text.
			StringValueWrapper titleMissingDocumentNameTitleGenWrapper = new StringValueWrapper("Missing Document");
			// The only condition is the absence of an original document id. The BoldItalicRed
			// class styles the message, and encryption and confidentiality play no part here.
			MVCViewSpan missingDocumentNameMsgGenElement = new MVCViewSpan("Community.Tendering.ContractDetailView.spnMissingDocumentNameMsgGen@") {
				Controller = this,
				Id = $"spnMissingDocumentNameMsgGen_{rowIdxAttestationDocumentsHistoryGrid}",
				CssClass = "BoldItalicRed",
				IsVisible = new DelegateValueWrapper<bool?>(() => (!item.Value.OriginalDocumentId.HasValue)),
				ParentElement = documentNameColColumn,
				HelpText = titleMissingDocumentNameTitleGenWrapper,
				Title = titleMissingDocumentNameTitleGenWrapper,
				Text = titleMissingDocumentNameTitleGenWrapper
			};
			// This is the same placeholder handling as the other elements. With a plain literal
			// wrapper, no data-sentencevalues attribute is added.
			if((missingDocumentNameMsgGenElement.Text is StringFormatValueWrapper))
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper sentenceValuesWrapper = missingDocumentNameMsgGenElement.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> sentenceValueWrapper in sentenceValuesWrapper.Values)
				{
					sentenceValues.Add(new {id = "", val = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty});
				}
				missingDocumentNameMsgGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return missingDocumentNameMsgGenElement;
		}
        
        #endregion
    }
}
