/*
 * Builds, for one row of a replies grid, the view elements that fill its unique-identifier column:
 * a link that opens the reply for update, a plain identifier label, and a span, warning image and
 * span that mark a reply invalidated by an amendment. Each method takes the parent column element,
 * the row's value node and the row index, and none of them calls another, so the caller decides
 * which elements are built and in what order. Every element gets this controller, an id ending in
 * the row index, the column as parent and a visibility delegate over the row and this.Model.
 * Text-bearing elements also copy any format arguments of their text into a data-sentencevalues
 * attribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	//This controller is auto-generated. Please DO NOT MODIFY or move this file. Instead derive from this class, remove the BuyerWorkAreaSpecificAreaGridsModelLoadType and move the derived class to another folder.
	public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
	{
		#region Method InitializeRepliesUniqueIdentifierColExternalRepliesUniqueIdentifierViewLinkElement

		/// <summary>
		/// Returns the link element; its Href is set on the same object through
		/// baseViewLinkElement, so the returned link already carries the edit URL and the service
		/// action configuration.
		/// </summary>
		public virtual MVCViewLink InitializeRepliesUniqueIdentifierColExternalRepliesUniqueIdentifierViewLinkElement(MVCViewElement repliesUniqueIdentifierColColumn, BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
		{
			#region MVCViewLink BaseDeclaration
			MVCViewLink baseViewLinkElement;
			#endregion

			MVCViewLink viewLinkElement = new MVCViewLink();
			// The controller is set first so that later steps, such as
			// GetServiceActionConfiguration, work on an element already tied to this controller.
			viewLinkElement.Controller = this;
			//Position: A1
			viewLinkElement.Id = string.Format("tdRepliesUniqueIdentifierCol_lnkExternalRepliesUniqueIdentifierViewLink_{0}", rowIdxRepliesListGrid);
			
			viewLinkElement.CssClass = "DossierMainInfoDetailBoxTitleLabel";
			// The delegate reads item and this.Model each time it is invoked, not when this method
			// runs. Taken together, the link shows only for Invitation rows whose model IsOpened
			// is true, whose InEdition is false and which have a UniqueIdentifier. For example,
			// IsOpened true with InEdition true fails the third test and hides the link.
			viewLinkElement.IsVisible = new DelegateValueWrapper<bool?>(delegate { return (item.Value.ProposalListType.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProposalListTypeDataContract.Invitation && this.Model.IsOpened.Value != false && !(this.Model.IsOpened.Value == true && item.Value.InEdition.Value == true) && (this.Model.IsOpened.Value == true && item.Value.InEdition.Value == false) && item.Value.UniqueIdentifier.HasValue); });
			
			viewLinkElement.ParentElement = repliesUniqueIdentifierColColumn;
			//Position: A1
			viewLinkElement.Text = item.Value.ReplyReference;
			// Always false, so the edit page opens in the same window.
			viewLinkElement.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; });

			baseViewLinkElement = viewLinkElement;

			// Only a format-style text has argument values to send to the page; any other text
			// leaves the attribute unset.
			if (baseViewLinkElement.Text is StringFormatValueWrapper)
			{
				List<object> currentDictionary = new List<object>();
				StringFormatValueWrapper viewElementText = (baseViewLinkElement.Text as StringFormatValueWrapper);
				// One entry is added per format value, in order, and values without HasValue
				// become empty text, so the client keeps the same count and position of arguments.
				foreach (IValueWrapper<string> valueExpression in viewElementText.Values)
				{
					currentDictionary.Add(new { Key = string.Empty, Value = valueExpression.HasValue ? valueExpression.Value : string.Empty }); // We will send the empty key to avoid failing in Json functions
				}
				// The list is serialized with the helper meant for HTML attributes, so the JSON
				// can sit inside the attribute value.
				baseViewLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentDictionary);
			}


			#region URL Call Creation

			// The URL argument is the row's ReplyUniqueIdentifier, not the UniqueIdentifier that
			// the visibility test checks.
			MVCViewArgumentCollection reloadRepliesViaTrigger = new MVCViewArgumentCollection(new MVCViewArgument[] 
			{
				new MVCViewArgument { Name = "docUniqueIdentifier", Value = item.Value.ReplyUniqueIdentifier }
			});
			
			// The URL targets the Update action of ProcedureReplyEdit inside this controller's
			// AREA_NAME area.
			baseViewLinkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureReplyEdit", "Update", reloadRepliesViaTrigger));
			// Passes the action key in Controller.Action form so the link gets the configuration
			// registered for that service action.
			GetServiceActionConfiguration(new string[] { "ProcedureReplyEdit.Update" }, baseViewLinkElement);
			#endregion


            
			return viewLinkElement;
		}

		#endregion
		#region Method InitializelblRepliesUniqueIDElement

		/// <summary>
		/// Builds the label that shows the row's unique identifier for proposal rows instead of the
		/// link.
		/// </summary>
		public virtual MVCViewLabel InitializelblRepliesUniqueIDElement(MVCViewElement repliesUniqueIdentifierColColumn, BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
		{
			#region MVCViewLabel BaseDeclaration
			MVCViewLabel baseViewLabelElement;
			#endregion

			MVCViewLabel viewLabelElement = new MVCViewLabel();
			viewLabelElement.Controller = this;
			//Position: A1L
			viewLabelElement.Id = string.Format("lbllblRepliesUniqueID_{0}", rowIdxRepliesListGrid);
			// Shown only for Proposal rows, and only while the request is not marked canceled; a
			// null IsCanceledRequest counts as not canceled.
			viewLabelElement.IsVisible = new DelegateValueWrapper<bool?>(delegate { return (item.Value.ProposalListType.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProposalListTypeDataContract.Proposal && (this.Model.IsCanceledRequest == null || this.Model.IsCanceledRequest.Value.Value == false)); });

			viewLabelElement.ParentElement = repliesUniqueIdentifierColColumn;

			baseViewLabelElement = viewLabelElement;
			//Position: A1L
			baseViewLabelElement.Text = (item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null);

			// Same argument export as the link, applied to the label text.
			if (baseViewLabelElement.Text is StringFormatValueWrapper)
			{
				List<object> currentDictionary = new List<object>();
				StringFormatValueWrapper viewElementText = (baseViewLabelElement.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> valueExpression in viewElementText.Values)
				{
					currentDictionary.Add(new { Key = string.Empty, Value = valueExpression.HasValue ? valueExpression.Value : string.Empty }); // We will send the empty key to avoid failing in Json functions
				}
				baseViewLabelElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentDictionary);
			}




			return viewLabelElement;
		}

		#endregion
		#region Method InitializespnChangedUniqueIdentifierElement

		/// <summary>
		/// Builds the opening text span of the amendment warning.
		/// </summary>
		public virtual MVCViewSpan InitializespnChangedUniqueIdentifierElement(MVCViewElement repliesUniqueIdentifierColColumn, BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
		{
			// One wrapper instance serves as help text, title and visible text of the span.
			StringValueWrapper spnChangedUniqueIdentifierHelpText = new StringValueWrapper("(Invalid ");
		
			#region MVCViewSpan BaseDeclaration
			MVCViewSpan baseViewSpanElement;
			#endregion

			MVCViewSpan viewSpanElement = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.spnspnChangedUniqueIdentifier@");
			viewSpanElement.Controller = this;
			viewSpanElement.Id = string.Format("spnspnChangedUniqueIdentifier_{0}", rowIdxRepliesListGrid);
			
			viewSpanElement.CssClass = "FenlalioSpan PaddingLeft3";
			// Shown only when InvalidatedByAmendment is true; the image and the closing span use
			// the same test, so all three appear and disappear together.
			viewSpanElement.IsVisible = new DelegateValueWrapper<bool?>(delegate { return (item.Value.InvalidatedByAmendment.Value == true); });

			viewSpanElement.ParentElement = repliesUniqueIdentifierColColumn;


			viewSpanElement.HelpText = spnChangedUniqueIdentifierHelpText;
			viewSpanElement.Title = spnChangedUniqueIdentifierHelpText;
			viewSpanElement.Text = spnChangedUniqueIdentifierHelpText;

			baseViewSpanElement = viewSpanElement;

			// The span text is a fixed wrapper; the argument export runs only if that wrapper is a
			// format wrapper.
			if (baseViewSpanElement.Text is StringFormatValueWrapper)
			{
				List<object> currentDictionary = new List<object>();
				StringFormatValueWrapper viewElementText = (baseViewSpanElement.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> valueExpression in viewElementText.Values)
				{
					currentDictionary.Add(new { Key = string.Empty, Value = valueExpression.HasValue ? valueExpression.Value : string.Empty }); // We will send the empty key to avoid failing in Json functions
				}
				baseViewSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentDictionary);
			}




			return viewSpanElement;
		}

		#endregion
		#region Method InitializewaningUniqueIdentifierElement

		/// <summary>
		/// Builds the warning icon placed with the two spans; it has no text, so no argument export
		/// is done.
		/// </summary>
		public virtual MVCViewImage InitializewaningUniqueIdentifierElement(MVCViewElement repliesUniqueIdentifierColColumn, BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
		{
			StringValueWrapper imgwaningUniqueIdentifierHelpText = new StringValueWrapper("This proposal is invalid due to an amendment applied after its submission");
		
			#region MVCViewImage BaseDeclaration
			MVCViewImage baseViewImageElement;
			#endregion

			// The key passed to the constructor ends in @Alt, matching the Alt text set below.
			MVCViewImage viewImageElement = new MVCViewImage("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.imgwaningUniqueIdentifier@Alt");
			viewImageElement.Controller = this;
			viewImageElement.Id = string.Format("imgwaningUniqueIdentifier_{0}", rowIdxRepliesListGrid);
			viewImageElement.IsVisible = new DelegateValueWrapper<bool?>(delegate { return (item.Value.InvalidatedByAmendment.Value == true); });

			// Alt repeats the help text as a separate wrapper instance instead of reusing
			// imgwaningUniqueIdentifierHelpText.
			viewImageElement.Alt = new StringValueWrapper("This proposal is invalid due to an amendment applied after its submission");
			viewImageElement.ParentElement = repliesUniqueIdentifierColColumn;

			viewImageElement.HelpText = imgwaningUniqueIdentifierHelpText;
			viewImageElement.Title = imgwaningUniqueIdentifierHelpText;
			// GenerateContentUrl turns the relative image path into the URL used as the image
			// source.
			viewImageElement.Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"));

			baseViewImageElement = viewImageElement;


			return viewImageElement;
		}

		#endregion
		#region Method InitializespnChanged_2UniqueIdentifierElement

		/// <summary>
		/// Builds the closing text span of the amendment warning, the counterpart of the opening
		/// span.
		/// </summary>
		public virtual MVCViewSpan InitializespnChanged_2UniqueIdentifierElement(MVCViewElement repliesUniqueIdentifierColColumn, BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
		{
			// Help text, title and visible text again share this single wrapper.
			StringValueWrapper spnChanged_2UniqueIdentifierHelpText = new StringValueWrapper(" )");
		
			#region MVCViewSpan BaseDeclaration
			MVCViewSpan baseViewSpanElement;
			#endregion

			MVCViewSpan viewSpanElement = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.spnspnChanged_2UniqueIdentifier@");
			viewSpanElement.Controller = this;
			viewSpanElement.Id = string.Format("spnspnChanged_2UniqueIdentifier_{0}", rowIdxRepliesListGrid);
			// Same InvalidatedByAmendment test as the opening span and the image, so the closing
			// text never shows without them.
			viewSpanElement.IsVisible = new DelegateValueWrapper<bool?>(delegate { return (item.Value.InvalidatedByAmendment.Value == true); });

			viewSpanElement.ParentElement = repliesUniqueIdentifierColColumn;


			viewSpanElement.HelpText = spnChanged_2UniqueIdentifierHelpText;
			viewSpanElement.Title = spnChanged_2UniqueIdentifierHelpText;
			viewSpanElement.Text = spnChanged_2UniqueIdentifierHelpText;

			baseViewSpanElement = viewSpanElement;

			// As in the other spans, only a format-style text has its argument values written to
			// data-sentencevalues.
			if (baseViewSpanElement.Text is StringFormatValueWrapper)
			{
				List<object> currentDictionary = new List<object>();
				StringFormatValueWrapper viewElementText = (baseViewSpanElement.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> valueExpression in viewElementText.Values)
				{
					currentDictionary.Add(new { Key = string.Empty, Value = valueExpression.HasValue ? valueExpression.Value : string.Empty }); // We will send the empty key to avoid failing in Json functions
				}
				baseViewSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentDictionary);
			}




			return viewSpanElement;
		}

		#endregion
	}
}
