/*
 * Builds the view elements for one document row nested inside an envelope item row, giving each
 * element an Id made of the envelope row index followed by the document row index. Each table-cell
 * method creates a cell and then calls the span or link initializers, passing the cell as their
 * parent and adding the results to its children in order. The span methods attach visibility
 * delegates that read the document's confidentiality flag when they are evaluated, not when the
 * span is built. Where a span's text is a StringFormatValueWrapper, its format arguments are
 * serialized into a data-sentencevalues attribute.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Converters;
	using Fenlalio.CommonLibrary.MvcLib.DataSource;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Common.Exceptions;





	using AlneDex.Mvc.Community.Tendering;  
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Mvc.Community.Tendering.Controllers;


	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;

	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
    	/// <summary>
    	/// Builds the grey file-name span for a document row. With rowIdxEnvelopeItemRepeater 2 and
    	/// rowIdxDocuments 0 its Id is spnLabelFileNameNoDownload_2_0.
    	/// </summary>
    	public virtual MVCViewSpan InitializeLabelFileNameNoDownloadElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
    	{
			// The span is visible only when the document has an OriginalDocumentId and its
			// confidentiality flag is present and true; if the flag is missing or false, the span
			// stays hidden.
			MVCViewSpan mVCViewSpan = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("spnLabelFileNameNoDownload_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				CssClass = "Grey_5",
				IsVisible = new DelegateValueWrapper<bool?>(() =>
								documentsItem.Value.OriginalDocumentId.HasValue &&
								documentsItem.Value.IsConfidentialityAccepted != null && 
								documentsItem.Value.IsConfidentialityAccepted.HasValue &&  documentsItem.Value.IsConfidentialityAccepted.Value.Value),
				Alt = new StringValueWrapper("Confidential Document. You don’t have permissions to see it."),
				ParentElement = parent
			};
			// The ternary checks the document, its OriginalDocumentAux and the Name in that order
			// and stops at the first one without a value, so Name is read only when all three
			// exist; otherwise Text is null. The Name wrapper itself becomes Text, not a copy of
			// its string.
			mVCViewSpan.Text = (documentsItem.HasValue && documentsItem.Value.OriginalDocumentAux.HasValue && documentsItem.Value.OriginalDocumentAux.Value.Name.HasValue) ? documentsItem.Value.OriginalDocumentAux.Value.Name : null;
			// The serialization below runs only when the Name wrapper is a format wrapper; a null
			// or plain Text leaves Attributes untouched.
			if (mVCViewSpan.Text is StringFormatValueWrapper)
			{
				List<object> list = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = mVCViewSpan.Text as StringFormatValueWrapper;
				// Each format argument becomes one entry with an empty sentenceKey, and a missing
				// argument becomes an empty string, so the list keeps one entry per argument and
				// in the same order.
				foreach (IValueWrapper<string> item2 in stringFormatValueWrapper.Values)
				{
					object sentenceValue = new
					{
						sentenceKey = string.Empty,
						value = (item2.HasValue ? item2.Value : string.Empty)
					};
					list.Add(sentenceValue);
				}

				// The entries are stored as a JSON HTML attribute on the span; a later call would
				// overwrite the same key.
				mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}
			return mVCViewSpan;
    	}

    	/// <summary>
    	/// Builds the fifth cell of a document row, which holds the three confidentiality labels as
    	/// children.
    	/// </summary>
    	public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell5Element(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
    	{
			MVCViewTableCell mVCViewTableCell = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell5", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				CssClass = "WidgetTableBottomBorder",
				ParentElement = parent,
    			ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The three spans are added in the order NoAnswer, Yes, No. Their visibility
			// conditions cover an unset flag, true and false, so at most one of them shows for a
			// given document.
			MVCViewSpan mVCViewSpan = InitializeIsConfidentialNoAnswerLabelElement(mVCViewTableCell,documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			mVCViewTableCell.ChildElements.Add(mVCViewSpan);
			MVCViewSpan mVCViewSpan2 = InitializeIsConfidentialYesLabelElement(mVCViewTableCell,documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			mVCViewTableCell.ChildElements.Add(mVCViewSpan2);
			MVCViewSpan mVCViewSpan3 = InitializeIsConfidentialNoLabelElement(mVCViewTableCell,documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			mVCViewTableCell.ChildElements.Add(mVCViewSpan3);
			return mVCViewTableCell;
    	}

    	public virtual MVCViewSpan InitializeIsConfidentialNoAnswerLabelElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
    	{

    		// A single wrapper serves as HelpText, Title and Text, so all three show the same
    		// word.
    		StringValueWrapper Value_293e1534d0eb4b35abac4bdb5f2c4b5c = new StringValueWrapper("No");

			MVCViewSpan mVCViewSpan = new MVCViewSpan("Community.Tendering.ContractDetailView.spnIsConfidentialNoAnswerLabel@@")
			{
				Controller = this,
				Id = string.Format("spnIsConfidentialNoAnswerLabel_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				IsVisible = new DelegateValueWrapper<bool?>(() =>
								!(documentsItem.Value.IsConfidentialityAccepted != null &&
								documentsItem.Value.IsConfidentialityAccepted.HasValue)),
				ParentElement = parent,
				HelpText = Value_293e1534d0eb4b35abac4bdb5f2c4b5c ,
				Title = Value_293e1534d0eb4b35abac4bdb5f2c4b5c ,
				Text = Value_293e1534d0eb4b35abac4bdb5f2c4b5c 
			};
			// The serialization step runs only when Text is a format wrapper; otherwise the span
			// is returned without the attribute.
			if (mVCViewSpan.Text is StringFormatValueWrapper)
			{
				List<object> list = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = mVCViewSpan.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> item2 in stringFormatValueWrapper.Values)
				{
					object sentenceValue = new
					{
						sentenceKey = string.Empty,
						value = (item2.HasValue ? item2.Value : string.Empty)
					};
					list.Add(sentenceValue);
				}

				mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}
			return mVCViewSpan;
    	}

    	/// <summary>
    	/// Builds the label shown when the confidentiality flag is set to true.
    	/// </summary>
    	public virtual MVCViewSpan InitializeIsConfidentialYesLabelElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
    	{

    		StringValueWrapper Value_293e1534d0eb4b35abac4bdb5f2c4b5c = new StringValueWrapper("Yes");

			MVCViewSpan mVCViewSpan = new MVCViewSpan("Community.Tendering.ContractDetailView.spnIsConfidentialYesLabel@@")
			{
				Controller = this,
				Id = string.Format("spnIsConfidentialYesLabel_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				IsVisible = new DelegateValueWrapper<bool?>(() =>
								documentsItem.Value.IsConfidentialityAccepted != null &&
								documentsItem.Value.IsConfidentialityAccepted.HasValue &&  documentsItem.Value.IsConfidentialityAccepted.Value.Value),
				ParentElement = parent,
				HelpText = Value_293e1534d0eb4b35abac4bdb5f2c4b5c ,
				Title = Value_293e1534d0eb4b35abac4bdb5f2c4b5c ,
				Text = Value_293e1534d0eb4b35abac4bdb5f2c4b5c 
			};
			if (mVCViewSpan.Text is StringFormatValueWrapper)
			{
				List<object> list = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = mVCViewSpan.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> item2 in stringFormatValueWrapper.Values)
				{
					object sentenceValue = new
					{
						sentenceKey = string.Empty,
						value = (item2.HasValue ? item2.Value : string.Empty)
					};
					list.Add(sentenceValue);
				}

				mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}
			return mVCViewSpan;
    	}
    	/// <summary>
    	/// Builds the label shown when the confidentiality flag is set to false.
    	/// </summary>
    	public virtual MVCViewSpan InitializeIsConfidentialNoLabelElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
    	{

    		StringValueWrapper Value_293e1534d0eb4b35abac4bdb5f2c4b5c = new StringValueWrapper("No");

			MVCViewSpan mVCViewSpan = new MVCViewSpan("Community.Tendering.ContractDetailView.spnIsConfidentialNoLabel@@")
			{
				Controller = this,
				Id = string.Format("spnIsConfidentialNoLabel_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				IsVisible = new DelegateValueWrapper<bool?>(() =>
								documentsItem.Value.IsConfidentialityAccepted != null &&
								documentsItem.Value.IsConfidentialityAccepted.HasValue && !(documentsItem.Value.IsConfidentialityAccepted.Value.Value)),
				ParentElement = parent,
				HelpText = Value_293e1534d0eb4b35abac4bdb5f2c4b5c ,
				Title = Value_293e1534d0eb4b35abac4bdb5f2c4b5c ,
				Text = Value_293e1534d0eb4b35abac4bdb5f2c4b5c 
			};
			if (mVCViewSpan.Text is StringFormatValueWrapper)
			{
				List<object> list = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = mVCViewSpan.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> item2 in stringFormatValueWrapper.Values)
				{
					object sentenceValue = new
					{
						sentenceKey = string.Empty,
						value = (item2.HasValue ? item2.Value : string.Empty)
					};
					list.Add(sentenceValue);
				}

				mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}
			return mVCViewSpan;
    	}

    	/// <summary>
    	/// Builds the detail variant of the fourth cell, whose only child is the link from
    	/// InitializeViewAttachmentDetailP3GenElement.
    	/// </summary>
    	public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell4DetailElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
    	{
			MVCViewTableCell mVCViewTableCell = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell4Detail", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				CssClass = "WidgetTableBottomBorder",
				ParentElement = parent,
    			ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The cell is passed as the link's parent before the link is added, so the parent
			// reference and the child collection both point at the same pair.
			MVCViewLink mVCViewLink = InitializeViewAttachmentDetailP3GenElement(mVCViewTableCell,documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			mVCViewTableCell.ChildElements.Add(mVCViewLink);
			return mVCViewTableCell;
    	}
		
	}
}
