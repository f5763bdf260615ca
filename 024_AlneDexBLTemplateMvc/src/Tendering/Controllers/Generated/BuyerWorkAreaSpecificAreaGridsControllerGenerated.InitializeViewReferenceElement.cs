/*
 * Builds the per-row view elements of the replies reference column: a plain span, two links that
 * take turns to appear, and a div that groups change markers. Each method creates an element owned
 * by this controller, gives it an id that ends in the row index so ids stay distinct across rows,
 * and attaches it to the given column or parent. Visibility is set as a lambda over the row node
 * and the model, so those values are read when the wrapper is read, not during construction. When
 * an element's text is a StringFormatValueWrapper, its format values are serialized into a
 * data-sentencevalues attribute. The link methods then set an edit URL and look up service
 * configuration for the same action.
 */
using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
    {

        /// <summary>
        /// Builds the read-only reference span, which is visible only for rows whose
        /// ProposalListType is Procedure.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeViewReferenceElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement repliesReferenceColColumn,
			AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNode item,
			int rowIdxRepliesListGrid) 
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnViewReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			spnViewReference.Controller = this;
			// Row 3 gives "spnViewReference_3"; unlike the ids of the other column elements, this
			// one has no "tdRepliesReferenceCol_" prefix.
			spnViewReference.Id = string.Format("spnViewReference_{0}", rowIdxRepliesListGrid);
			spnViewReference.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>object.Equals(item.Value.ProposalListType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProposalListTypeDataContract.Procedure));
			spnViewReference.ParentElement = repliesReferenceColColumn;
			var resultAux12368 = spnViewReference;

			// Text is set only when both the row node and its ReplyReference carry a value;
			// otherwise it is null, the type check below fails and no data-sentencevalues
			// attribute is written.
			resultAux12368.Text = item.HasValue && item.Value.ReplyReference.HasValue ? item.Value.ReplyReference : null;

			// Only format-style text needs its arguments in the markup; plain text skips this
			// block.
			if (resultAux12368.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
			{
				List<object> replaceValues = new List<object> ();
				var expWrapper = resultAux12368.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var expVal in expWrapper.Values)
				{
					// Each format value becomes an UPLOAD/VALUE pair in the same order as Values,
					// with a missing value written as an empty string rather than null.
					replaceValues.Add(new { UPLOAD = string.Empty, VALUE = expVal.HasValue ? expVal.Value : string.Empty });
				}
				resultAux12368.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(replaceValues);
			}
			return resultAux12368;
		}

		/// <summary>
		/// Builds the reference link that opens the reply analysis edit page for this row.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeRepliesReferenceColViewLinkRepliesReferenceElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement repliesReferenceColColumn,
			AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNode item,
			int rowIdxRepliesListGrid) 
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkViewLinkRepliesReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
			lnkViewLinkRepliesReference.Controller = this;
			lnkViewLinkRepliesReference.Id = string.Format("tdRepliesReferenceCol_lnkViewLinkRepliesReference_{0}", rowIdxRepliesListGrid);
			lnkViewLinkRepliesReference.CssClass = "Bold Red";
			// Shown only when the model is opened and the row has a TotalValue, and the row is not
			// a ProcedureDocument that is in edition. That last clause is the reverse of the
			// condition on the external link, so a ProcedureDocument row in edition shows the
			// external link and hides this one.
			lnkViewLinkRepliesReference.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>object.Equals(Model.IsOpened.Value.Value, true) && object.Equals(item.Value.TotalValue.HasValue, true) && (!object.Equals(item.Value.ProposalListType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProposalListTypeDataContract.ProcedureDocument) || !object.Equals(item.Value.InEdition.Value, true)));
			lnkViewLinkRepliesReference.ParentElement = repliesReferenceColColumn;
			// ReplyReference is assigned here without the HasValue checks used for the span.
			lnkViewLinkRepliesReference.Text = item.Value.ReplyReference;
			lnkViewLinkRepliesReference.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false);
			var lnkViewLinkRepliesReferenceResultAux12369 = lnkViewLinkRepliesReference;

			if (lnkViewLinkRepliesReferenceResultAux12369.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
			{
				List<object> replaceValues = new List<object> ();
				var expWrapper = lnkViewLinkRepliesReferenceResultAux12369.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var expVal in expWrapper.Values)
				{
					replaceValues.Add(new { UPLOAD = string.Empty, VALUE = expVal.HasValue ? expVal.Value : string.Empty });
				}
				lnkViewLinkRepliesReferenceResultAux12369.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(replaceValues);
			}
			{
				// The braces only scope the parameter collection; the method always returns from
				// inside this block.
				var parameters = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument 
					{
						// The row's UniqueIdentifier is passed under the name docUniqueIdentifier.
						Name = "docUniqueIdentifier",
						Value = item.Value.UniqueIdentifier
					} });
				// The URL targets the ReplyAnalysisEdit controller's Update action in this
				// controller's area.
				lnkViewLinkRepliesReferenceResultAux12369.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "ReplyAnalysisEdit", "Update", parameters, false));
				// The key repeats the controller and action used in the URL, so change both
				// together when retargeting the link.
				GetServiceActionConfiguration(new[] { "ReplyAnalysisEdit.Update" }, lnkViewLinkRepliesReferenceResultAux12369);
				return lnkViewLinkRepliesReferenceResultAux12369;
			}
		}

		/// <summary>
		/// Builds the alternative reference link, which is visible only for ProcedureDocument rows
		/// that are in edition and points at the procedure reply edit page.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeRepliesReferenceColViewLinkExternalRepliesReferenceElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement repliesReferenceColColumn,
			AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNode item,
			int rowIdxRepliesListGrid) 
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkViewLinkExternalRepliesReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
			lnkViewLinkExternalRepliesReference.Controller = this;
			lnkViewLinkExternalRepliesReference.Id = string.Format("tdRepliesReferenceCol_lnkViewLinkExternalRepliesReference_{0}", rowIdxRepliesListGrid);
			lnkViewLinkExternalRepliesReference.CssClass = "Bold Red";
			// No IsOpened or TotalValue check applies here, so a ProcedureDocument row in edition
			// shows this link even when the model is not opened.
			lnkViewLinkExternalRepliesReference.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>object.Equals(item.Value.ProposalListType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProposalListTypeDataContract.ProcedureDocument) && object.Equals(item.Value.InEdition.Value, true));
			lnkViewLinkExternalRepliesReference.ParentElement = repliesReferenceColColumn;
			lnkViewLinkExternalRepliesReference.Text = item.Value.ReplyReference;
			lnkViewLinkExternalRepliesReference.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false);
			var lnkViewLinkExternalRepliesReferenceResultAux12370 = lnkViewLinkExternalRepliesReference;

			if (lnkViewLinkExternalRepliesReferenceResultAux12370.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
			{
				List<object> replaceValues = new List<object> ();
				var expWrapper = lnkViewLinkExternalRepliesReferenceResultAux12370.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var expVal in expWrapper.Values)
				{
					replaceValues.Add(new { UPLOAD = string.Empty, VALUE = expVal.HasValue ? expVal.Value : string.Empty });
				}
				lnkViewLinkExternalRepliesReferenceResultAux12370.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(replaceValues);
			}
			{
				var parameters = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument 
					{
						// The parameter name matches the other link's, but the value is
						// ReplyUniqueIdentifier instead of UniqueIdentifier.
						Name = "docUniqueIdentifier",
						Value = item.Value.ReplyUniqueIdentifier
					} });
				// Targets ProcedureReplyEdit.Update, the same pair passed to
				// GetServiceActionConfiguration on the next line.
				lnkViewLinkExternalRepliesReferenceResultAux12370.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureReplyEdit", "Update", parameters, false));
				GetServiceActionConfiguration(new[] { "ProcedureReplyEdit.Update" }, lnkViewLinkExternalRepliesReferenceResultAux12370);
				return lnkViewLinkExternalRepliesReferenceResultAux12370;
			}
		}

		/// <summary>
		/// Builds an inline-block container that is visible when the row's InvalidatedByAmendment
		/// flag is true and holds the change markers.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeRepliesReferenceColChangeImageElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement repliesReferenceColColumn,
			AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNode item,
			int rowIdxRepliesListGrid) 
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divChangeImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
			divChangeImage.Controller = this;
			divChangeImage.Id = string.Format("tdRepliesReferenceCol_divChangeImage_{0}", rowIdxRepliesListGrid);
			divChangeImage.CssClass = "DisplayInlineBlock";
			// Only the container carries a visibility condition; its children are created for
			// every row whether or not the flag is set.
			divChangeImage.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>object.Equals(item.Value.InvalidatedByAmendment.Value, true));
			divChangeImage.ParentElement = repliesReferenceColColumn;
			var divChangeImageResultAux12371 = divChangeImage;

			// A fresh collection replaces any existing children before the three markers are
			// added.
			divChangeImageResultAux12371.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The children are built and added in the order changed-label, warning image, second
			// label; that order is the order they hold in ChildElements. Each child gets this div
			// as its parent and the same row index.
			var spnChanged = InitializespnChangedElement(divChangeImageResultAux12371, item, rowIdxRepliesListGrid);
			divChangeImageResultAux12371.ChildElements.Add(spnChanged);
			var imgWarningInvalidatedByAmendment = InitializeWarningInvalidatedByAmendmentElement(divChangeImageResultAux12371, item, rowIdxRepliesListGrid);
			divChangeImageResultAux12371.ChildElements.Add(imgWarningInvalidatedByAmendment);
			var spnChanged_2 = InitializespnChanged_2Element(divChangeImageResultAux12371, item, rowIdxRepliesListGrid);
			divChangeImageResultAux12371.ChildElements.Add(spnChanged_2);
			return divChangeImageResultAux12371;
		}

		/// <summary>
		/// Builds the "(Changed " label placed first inside the change div; it has no visibility
		/// condition of its own.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializespnChangedElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
			AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNode item,
			int rowIdxRepliesListGrid) 
		{
			// One wrapper instance serves as HelpText, Title and Text, so all three show the same
			// string.
			var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Changed ");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnspnChanged = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.spnspnChanged@");
			spnspnChanged.Controller = this;
			spnspnChanged.Id = string.Format("spnspnChanged_{0}", rowIdxRepliesListGrid);
			spnspnChanged.ParentElement = parent;
			spnspnChanged.HelpText = helpText;
			spnspnChanged.Title = helpText;
			var spnspnChangedResultAux12372 = spnspnChanged;

			spnspnChangedResultAux12372.Text = helpText;

			// Whether this branch runs depends only on the runtime type of the text wrapper
			// assigned just above.
			if (spnspnChangedResultAux12372.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
			{
				List<object> replaceValues = new List<object> ();
				var expWrapper = spnspnChangedResultAux12372.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var expVal in expWrapper.Values)
				{
					replaceValues.Add(new { UPLOAD = string.Empty, VALUE = expVal.HasValue ? expVal.Value : string.Empty });
				}
				spnspnChangedResultAux12372.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(replaceValues);
			}
			return spnspnChangedResultAux12372;
		}

		/// <summary>
		/// Builds the warning image placed between the two change labels; it has no visibility
		/// condition of its own.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeWarningInvalidatedByAmendmentElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
			AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNode item,
			int rowIdxRepliesListGrid) 
		{
			// The same sentence appears again for Alt as a separate wrapper, so a change to the
			// message must update both literals.
			var helptext = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This proposal is invalid due to an amendment applied after its submission");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgWarningInvalidatedByAmendment = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.imgWarningInvalidatedByAmendment@Alt");
			imgWarningInvalidatedByAmendment.Controller = this;
			imgWarningInvalidatedByAmendment.Id = string.Format("imgWarningInvalidatedByAmendment_{0}", rowIdxRepliesListGrid);
			imgWarningInvalidatedByAmendment.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This proposal is invalid due to an amendment applied after its submission");
			imgWarningInvalidatedByAmendment.ParentElement = parent;
			imgWarningInvalidatedByAmendment.HelpText = helptext;
			imgWarningInvalidatedByAmendment.Title = helptext;
			var imgWarningInvalidatedByAmendmentResultAux12373 = imgWarningInvalidatedByAmendment;

			// The image path is resolved through GenerateContentUrl rather than written as an
			// absolute URL.
			imgWarningInvalidatedByAmendmentResultAux12373.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("images/warning_small.png"));
			return imgWarningInvalidatedByAmendmentResultAux12373;
		}

    }

}
