/*
 * Builds the view elements for one document row inside a repeated envelope item and returns each
 * one to its caller. Each method creates a span, link or table cell, links it to this controller
 * and its parent, and gives it an id built from the item row index and the document row index. The
 * cell methods create a child collection and fill it by calling the element methods, passing the
 * same document node, item node and both indices down. Visibility is decided by delegates that
 * read the document node or the controller's Model when they are evaluated, not when the element
 * is built. The "(detail)" link opens the DocumentDisplay page in a modal dialog.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Text;
		
	using global::System.Web.Mvc;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary;
	
	using ServiceCore = Fenlalio.CommonLibrary.MvcLib;
	
	using Fenlalio.CommonLibrary.MvcLib.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationRules;
	using Fenlalio.CommonLibrary.MvcLib.Responses;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Results;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Containers;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Configurations;
	using AlneDex.BLTemplate.Services.Contracts;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Marketplace;

    
    public abstract partial class ReplyEnvelopeControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<ReplyEnvelopeModel>
    {
		/// <summary>
		/// Builds the "Missing Document" message span for one document. Its visibility test is the
		/// opposite of the one on the "(detail)" link, so for a given document it shows exactly
		/// when that link is hidden.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMissingDocumentNameMsg2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
			// One wrapper instance serves as HelpText, Title and Text, so all three always carry
			// the same string.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Missing Document");
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnElement;
			
			// The id puts the item row index first and the document row index second. For example,
			// item row 2 and document row 0 give "spnMissingDocumentNameMsg2Gen_2_0", which keeps
			// ids unique across both repeaters.
			returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnMissingDocumentNameMsg2Gen@@") {
				Controller = this,
				Id = string.Format("spnMissingDocumentNameMsg2Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				CssClass = "BoldItalicRed",
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate { return !documentsItem.Value.OriginalDocumentId.HasValue; }),
				ParentElement = parent,
				HelpText = titleText,
				Title = titleText,
				Text = titleText,
			};
			
			// This block runs only when Text is a StringFormatValueWrapper. It turns each format
			// value into an entry with an empty Key and that value, then stores the list as JSON
			// in the data-sentencevalues attribute.
			if (returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				List<object> sentenceValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in formatWrapper.Values) {
					// A value that has nothing set becomes an empty string rather than being
					// skipped. This keeps the list the same length as formatWrapper.Values and in
					// the same order.
					sentenceValues.Add(new { Key = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)sentenceValue).HasValue ? sentenceValue.Value : string.Empty });
				}
				returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
			// The span is returned without children.
			return returnElement; 
			}
		/// <summary>
		/// Builds the fourth table cell of a document row, whose only child is the "(detail)" link.
		/// The cell has no visibility condition of its own, so whether the link shows depends on
		/// the link alone.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell4DetailElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnElement;
			
			returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
				Controller = this,
				Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell4Detail", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				CssClass = "WidgetTableBottomBorder",
				ParentElement = parent,
			};
			
			// The collection is created here because Add is called on it straight after. Assigning
			// it replaces any children the cell already had.
			returnElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();			
			// The new cell is passed as the parent, so the link's ParentElement points to this
			// cell and not to the row.
			returnElement.ChildElements.Add(InitializeViewAttachmentDetailP3GenElement(returnElement, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater));
			
			return returnElement; 
			}
		/// <summary>
		/// Builds the "(detail)" link that opens the document viewer. It is visible only while the
		/// document node's OriginalDocumentId has a value, and OpenInNewWindow is always false, so
		/// the click opens the modal trigger instead of a new window.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeViewAttachmentDetailP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(detail)");
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink returnElement;
			
			returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ReplyEnvelope.lnkViewAttachmentDetailP3Gen@@") {
				Controller = this,
				Id = string.Format("lnkViewAttachmentDetailP3Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				CssClass = "btn-link Underline",
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate { return documentsItem.Value.OriginalDocumentId.HasValue; }),
				ParentElement = parent,
				HelpText = titleText,
				Title = titleText,
				Text = titleText,
				OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate { return false; }),
			};
			
			// This is the same sentence-value step as in the span method. It applies only if Text
			// is a StringFormatValueWrapper.
			if (returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				List<object> sentenceValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in formatWrapper.Values) {
					sentenceValues.Add(new { Key = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)sentenceValue).HasValue ? sentenceValue.Value : string.Empty });
				}
				returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
			// The click opens Documents/DocumentDisplay/Index in a 750 by 550 modal with the id
			// "ViewAttachmentDetail". Escape does not close it, and clicking the modal area does.
			// The callback URL points to this area's ReplyEnvelope OnDocumentUpdated action, keyed
			// by Model.ModelKey.Value.
			returnElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger {
				ModalDialogId = "ViewAttachmentDetail",
				DialogHeight = 550,
				DialogWidth = 750,
				ScrollBar = false,
				EscClose = false,
				ModalClose = true,
				ShowTitle = true,
				IframeScrollBar = true,
				AreaName = "Documents",
				ControllerName = "DocumentDisplay",
				ActionName = "Index",
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection {
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						// Argument values are read once, while the element is built, not through
						// delegates. If OriginalDocumentId changes afterwards, the trigger keeps
						// the old id, although the visibility test reads the current one.
						Name = "id",
						Value = documentsItem.Value.OriginalDocumentId,
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "processCodeBuyer",
						Value = Model.ProcessCodeBuyer,
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "processCodeSupplier",
						Value = Model.ProcessCodeSupplier,
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "checkTimestampBalance",
						Value = Model.CheckTimestampBalance,
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "parentUniqueIdentifier",
						Value = Model.ParentUniqueIdentifier,
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "market",
						Value = Model.Market,
					},
					},
				CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ReplyEnvelope", "OnDocumentUpdated", false),
			});
			
			// This is called after the trigger has been attached. It passes the
			// "DocumentDisplay.Index" key together with the finished link to the base controller.
			base.GetServiceActionConfiguration(new System.String[] { "DocumentDisplay.Index", }, returnElement);
			
			return returnElement; 
			}
		/// <summary>
		/// Builds the fifth table cell of a document row. It is visible only while
		/// Model.CalledByInstanceName.Value is null, and hiding it hides all three of its children
		/// together.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell5Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnElement;
			
			returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
				Controller = this,
				Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell5", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				CssClass = "WidgetTableBottomBorder",
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate { return Model.CalledByInstanceName.Value == null; }),
				ParentElement = parent,
			};
			
			// The children are added in a fixed order: observations span, signatures table, then
			// missing-signature message. The render order follows the order of these calls.
			returnElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();			
			returnElement.ChildElements.Add(InitializeReplyEnvelopeDocumentRowCell5QuestionnaireObservationsElement(returnElement, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater));
			returnElement.ChildElements.Add(InitializeReplyEnvelopeDocumentRowCell5TableSignaturesElement(returnElement, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater));
			returnElement.ChildElements.Add(InitializeMissingSignatureMsg2GenElement(returnElement, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater));
			
			return returnElement; 
			}
		/// <summary>
		/// Builds the span that shows a document's observations. It has no id suffix of its own
		/// beyond the cell's id plus "_spnQuestionnaireObservations".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReplyEnvelopeDocumentRowCell5QuestionnaireObservationsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnElement;
			
			returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
				Controller = this,
				Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell5_spnQuestionnaireObservations", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate { return Equals(documentsItem.Value.IsQuestionnaire.Value, false) && documentsItem.Value.OriginalDocumentId.HasValue && documentsItem.Value.Observations.Value != null && !Equals(documentsItem.Value.Observations.Value, ""); }),
				ParentElement = parent,
				Text = (documentsItem.HasValue && documentsItem.Value.Observations.HasValue ? documentsItem.Value.Observations : null),
			};
			
			// Here Text is the Observations wrapper, so this block runs only if that wrapper is a
			// StringFormatValueWrapper. A null Text fails the is test and skips the block.
			if (returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				List<object> sentenceValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in formatWrapper.Values) {
					sentenceValues.Add(new { Key = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)sentenceValue).HasValue ? sentenceValue.Value : string.Empty });
				}
				returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
			// The span is returned as the first child of the fifth cell.
			return returnElement; 
			}
	}
}
