/*
 * Builds the view elements for one document row inside a reply envelope item repeater: alternative
 * description spans, a related-documents image and an additional-information table cell. Each
 * initializer receives the parent element, the document node with its row index and the envelope
 * item node with its row index. Element ids put the item index before the document index, so ids
 * stay distinct across the nested repeaters. Visibility rules are held as delegates instead of
 * being computed here. Spans whose text is a StringFormatValueWrapper also get a
 * data-sentencevalues attribute serialized from their format values.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Results;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewRendering;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using BusinessItemLibrary;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.ReferenceData.Mvc;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ReferenceData.Mvc.Client;
	
	/// <summary>
	/// ReplyEnvelope controller base implementation
	/// </summary>
	public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
	{
		/// <summary>
		/// Produces the span for a document's translated description; for document row 2 of
		/// envelope item 0 the id is spnTranslatedDocumentDescription_0_2, even though the item
		/// index is the last parameter.
		/// </summary>
		public virtual MVCViewSpan InitializeTranslatedDocumentDescriptionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			MVCViewSpan ctl;
			
			ctl = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("spnTranslatedDocumentDescription_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				{ 
					// Visible only when IsQuestionnairePDF has a value and that value is true; a
					// missing flag hides the span.
					return 
					(
						documentsItem.Value.IsQuestionnairePDF.HasValue && 
						object.Equals(documentsItem.Value.IsQuestionnairePDF.Value.Value, true)
					); 
				}),
				ParentElement = parent,
			};
			
			
			// Text is the TranslatedDescription wrapper itself when both the document and its
			// translated description have values, and null otherwise.
			ctl.Text = 
				(
					//DataSource
					(
						(
							documentsItem.HasValue && 
							documentsItem.Value.TranslatedDescription.HasValue
						) ? documentsItem.Value.TranslatedDescription :
						null
					)
				);
			
			#region StringFormat
			// The attribute is added only if the wrapper taken from the model is a
			// StringFormatValueWrapper at run time; a null Text fails the test, so no attribute is
			// written.
			if (ctl.Text is StringFormatValueWrapper)
			{
				var formatData = new List<object>();
				foreach (var formatingData in (ctl.Text as StringFormatValueWrapper).Values)
				{
					// Each entry pairs an empty Value with the format value as Index, using an
					// empty string when that value is missing.
					formatData.Add(new { Value = String.Empty, Index = (formatingData.HasValue ? formatingData.Value : String.Empty) });
				}
				
				ctl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatData);
			}
			#endregion
			
			return ctl;
		}
		
		/// <summary>
		/// Produces the span for the untranslated description, shown in the cases where the
		/// translated span above is hidden.
		/// </summary>
		public virtual MVCViewSpan InitializeDocumentDescriptionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			MVCViewSpan ctl;
			
			ctl = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("spnDocumentDescription_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				{ 
					// Visible when the document is not a questionnaire PDF (flag missing or not
					// true) and the envelope item type is not Uploaded.
					return 
					(
						(
							!documentsItem.Value.IsQuestionnairePDF.HasValue || 
							!object.Equals(documentsItem.Value.IsQuestionnairePDF.Value.Value, true)
						) && 
						!object.Equals(item.Value.Type.Value, (ProcedureRequestEnvelopeContentTypeDataContract)ProcedureRequestEnvelopeContentTypeDataContract.Uploaded)
					); 
				}),
				ParentElement = parent,
			};
			
			
			// Formats the description followed by a non-breaking space entity, so the single value
			// fills placeholder {0}.
			ctl.Text = new StringFormatValueWrapper
				{
					FormatString = new StringValueWrapper("{0}&nbsp;"),
					Values = new CustomList<IValueWrapper<string>>(new [] 
						{
							documentsItem.Value.Description
						}),
				};
			#region StringFormat
			// Text was just set to a StringFormatValueWrapper, so this branch runs here. It builds
			// its one entry straight from Description instead of looping over Values.
			if (ctl.Text is StringFormatValueWrapper)
			{
				var formatData = new List<object>
				{
					new { Value = String.Empty, Index = (documentsItem.Value.Description.HasValue? documentsItem.Value.Description.Value.ToString() : String.Empty) },
				};
				ctl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatData);
			}
			#endregion
			
			return ctl;
		}
		
		public virtual MVCViewSpan InitializeMissingDocumentDescriptionMsg2GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			// One dash wrapper is shared by the help text, title and text of the placeholder span.
			var cDefaultMessage = new StringValueWrapper("-");
			
			MVCViewSpan ctl;
			
			// The key string is passed to the constructor, while Text, Title and HelpText all show
			// the dash.
			ctl = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnMissingDocumentDescriptionMsg2Gen@@")
			{
				Controller = this,
				Id = string.Format("spnMissingDocumentDescriptionMsg2Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				{ 
					// Visible when the description is missing or equals the empty string; for
					// example, a Description of "" shows the dash.
					return 
					(
						!documentsItem.Value.Description.HasValue || 
						(documentsItem.Value.Description.HasValue && object.Equals(documentsItem.Value.Description.Value, ""))
					); 
				}),
				ParentElement = parent,
				HelpText = cDefaultMessage,
				Title = cDefaultMessage,
				Text = cDefaultMessage,
			};
			
			#region StringFormat
			if (ctl.Text is StringFormatValueWrapper)
			{
				var formatData = new List<object>();
				foreach (var formatingData in (ctl.Text as StringFormatValueWrapper).Values)
				{
					formatData.Add(new { Value = String.Empty, Index = (formatingData.HasValue ? formatingData.Value : String.Empty) });
				}
				
				ctl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatData);
			}
			#endregion
			
			return ctl;
		}
		
		/// <summary>
		/// Produces the clickable image that opens the related documents of one document row.
		/// </summary>
		public virtual MVCViewImage InitializeReplyEnvelopeDocumentRowCell2ImageElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			MVCViewImage ctl;
			
			ctl = new MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell2_imgImage", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				{ 
					// Visible only for MarketplaceArchive items whose RelatedDocuments value is
					// not null.
					return 
					(
						object.Equals(item.Value.Type.Value, (ProcedureRequestEnvelopeContentTypeDataContract)ProcedureRequestEnvelopeContentTypeDataContract.MarketplaceArchive) && 
						!object.Equals(documentsItem.Value.RelatedDocuments.Value, null)
					); 
				}),
				ParentElement = parent,
				Source = new StringValueWrapper(base.GenerateContentUrl("Images\\arrow-continue-180-top.png")),
			};
			
			
			// A click opens the ReplyShowRelatedDocuments modal through the View action of
			// ReplyShowRelatedDocumentsSupport in this area. Escape does not close the dialog, but
			// ModalClose is true.
			ctl.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger 
			{
				ModalDialogId  =  "ReplyShowRelatedDocuments",
				ScrollBar  =  false,
				EscClose  =  false,
				ModalClose  =  true,
				ShowTitle  =  true,
				IframeScrollBar  =  true,
				AreaName  =  AREA_NAME,
				ControllerName  =  "ReplyShowRelatedDocumentsSupport",
				ActionName  =  "View",
				Arguments  =  new MVCViewArgumentCollection(new [] 
				{
					new MVCViewArgument 
					{ 
						// The document's Id is passed under the argument name id, so the modal
						// shows the related documents of this row.
						Name = "id", 
						Value = documentsItem.Value.Id, 
					},
				}),
			});
			
			return ctl;
		}
		
		/// <summary>
		/// Produces the cell that hosts the link to view additional information for a document row.
		/// </summary>
		public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellViewAdditionalInformationElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			MVCViewTableCell ctl;
			
			ctl = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCellViewAdditionalInformation", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
				CssClass = "WidgetTableBottomBorder",
				IsVisible = new DelegateValueWrapper<bool?>(() => 
				{ 
					// Unlike the other rules, this one also reads the controller's Model:
					// ShowAdditionalInformation must have a value and be true, and the item type
					// must be MarketplaceArchive.
					return 
					(
						(
							base.Model.ShowAdditionalInformation.HasValue && 
							base.Model.ShowAdditionalInformation.Value.Value
						) && 
						object.Equals(item.Value.Type.Value, (ProcedureRequestEnvelopeContentTypeDataContract)ProcedureRequestEnvelopeContentTypeDataContract.MarketplaceArchive)
					); 
				}),
				ParentElement = parent,
			};
			
			
			// The collection is created before the child is added. The child receives this cell as
			// its parent along with the same row context and indices.
			ctl.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var viewTextLinkP3GenElement = this.InitializeViewTextLinkP3GenElement(ctl, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			ctl.ChildElements.Add(viewTextLinkP3GenElement);
			
			return ctl;
		}
	}
}
