/*
 * Builds the view elements for one row of a replies grid: an amendment marker and spacer, two
 * alternative links that open a reply in place, a link that opens it in a new tab, and a line
 * break. Each method takes the parent element, the row's reply node and the row index, and returns
 * one element linked to this controller and parent. Every id is a fixed prefix plus rowIdxReplies,
 * so row 3 yields ids such as "spnAmendment_3" and rows do not collide. Visibility and new-window
 * flags are delegates, so they are evaluated when read, not when the element is built.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MvcBase.Forms;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Sorting;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel>
	{
		#region Virtual Elements
		
		/// <summary>
		/// Builds the amendment marker span for a row; it is shown only while the model has a
		/// SelectedAmendmentUniqueIdentifier, so it appears for every row or for none.
		/// </summary>
		public virtual MVCViewSpan InitializeAmendmentElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
		{
			// One wrapper instance serves as help text, title and text, so all three always show
			// the same "(Amendment)" string.
			var __txtAmendmentHelpAndTitle = new StringValueWrapper("(Amendment)");
			var element = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.spnAmendment@")
			{
				Controller = this,
				Id = string.Format("spnAmendment_{0}", rowIdxReplies),
				CssClass = "ws_rc_amendment",
				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SelectedAmendmentUniqueIdentifier.HasValue),
				Alt = new StringValueWrapper("(Amendment)"),
				ParentElement = parent,
				HelpText = __txtAmendmentHelpAndTitle,
				Title = __txtAmendmentHelpAndTitle,
				Text = __txtAmendmentHelpAndTitle,
			};
			// Only when Text is a format wrapper are its values exported to the client; otherwise
			// no data-sentencevalues attribute is added.
			if(element.Text is StringFormatValueWrapper)
			{
				var listOfValues = new List<Object>();
				var formatText = element.Text as StringFormatValueWrapper;
				foreach (var value in formatText.Values)
				{
					// Each entry has an empty name, and a value with nothing set becomes an empty
					// string, so the JSON array keeps one entry per format value in order.
					listOfValues.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty});
				}
				// The list is serialized through the helper meant for HTML attributes, so it can
				// be placed in an attribute value.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfValues);
			}
			return element;
		}
		
		/// <summary>
		/// Builds a spacer span that uses the same visibility test as the amendment span, so the
		/// two are shown or hidden together.
		/// </summary>
		public virtual MVCViewSpan InitializeCommonAreaTop_Column2_Line2_ProcedureProfileName_SpaceElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
		{
			var element = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("spnCommonAreaTop_Column2_Line2_ProcedureProfileName_Space_{0}", rowIdxReplies),
				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SelectedAmendmentUniqueIdentifier.HasValue),
				ParentElement = parent,
			};
			// The verbatim string holds two non-breaking space entities, which give a fixed gap
			// that HTML will not collapse.
			element.Text = new StringValueWrapper(@"&nbsp;&nbsp;");
			if(element.Text is StringFormatValueWrapper)
			{
				var listOfValues = new List<Object>();
				var formatText = element.Text as StringFormatValueWrapper;
				foreach (var value in formatText.Values)
				{
					listOfValues.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty});
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfValues);
			}
			return element;
		}
		
		/// <summary>
		/// Builds the link that shows the reply's Reference as its text; it is visible only when
		/// Reference has a value.
		/// </summary>
		public virtual MVCViewLink InitializeReplyViewLinkElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
		{
			var element = new MVCViewLink()
			{
				Controller = this,
				Id = string.Format("lnkReplyViewLink_{0}", rowIdxReplies),
				CssClass = "VortalBlueButton FontSize12",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Reference.HasValue),
				ParentElement = parent,
				Text = item.Value.Reference,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
					// This link always opens in the current window, and navigation goes through
					// the click trigger below.
					return false;
				}),
			};
			if(element.Text is StringFormatValueWrapper)
			{
				var listOfValues = new List<Object>();
				var formatText = element.Text as StringFormatValueWrapper;
				foreach (var value in formatText.Values)
				{
					listOfValues.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty});
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfValues);
			}
			// Clicking sends an AJAX GET to RedirectToProcedureReply while the form is blocked,
			// passing the reply's UniqueIdentifier and PPI. Both values are read now, when the
			// element is built, and the cast requires item.Value to be a
			// ProcedureReplyModelGenerated.
			element.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = @"OpportunityDossierWorkspaceSpecificAreaGrids",
				ActionName = @"RedirectToProcedureReply",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "docUniqueIdentifier", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyModelGenerated)item.Value).UniqueIdentifier },new MVCViewArgument() { Name = "pPI", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyModelGenerated)item.Value).PPI }}),
			});
			// The element is passed with the RedirectToProcedureReply action name, matching the
			// action its click trigger calls.
			GetServiceActionConfiguration(new[] { @"OpportunityDossierWorkspaceSpecificAreaGrids.RedirectToProcedureReply" }, element);
			return element;
		}
		
		/// <summary>
		/// Fallback link for a reply without a Reference: its visibility test is the negation of
		/// the previous link's, so in any row exactly one of the two is shown.
		/// </summary>
		public virtual MVCViewLink InitializeReplyViewLinkNoReplyReferenceElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
		{
			// The fixed "Unknown Reference" text replaces the missing Reference and also serves as
			// help text and title.
			var __txtReplyViewLinkNoReplyReferenceHelpAndTitle = new StringValueWrapper("Unknown Reference");
			var element = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.lnkReplyViewLinkNoReplyReference@")
			{
				Controller = this,
				Id = string.Format("lnkReplyViewLinkNoReplyReference_{0}", rowIdxReplies),
				CssClass = "VortalBlueButton FontSize12",
				IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.Reference.HasValue),
				ParentElement = parent,
				HelpText = __txtReplyViewLinkNoReplyReferenceHelpAndTitle,
				Title = __txtReplyViewLinkNoReplyReferenceHelpAndTitle,
				Text = __txtReplyViewLinkNoReplyReferenceHelpAndTitle,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
					return false;
				}),
			};
			if(element.Text is StringFormatValueWrapper)
			{
				var listOfValues = new List<Object>();
				var formatText = element.Text as StringFormatValueWrapper;
				foreach (var value in formatText.Values)
				{
					listOfValues.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty});
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfValues);
			}
			// This trigger is the same as the one on the Reference link, so both links reach the
			// same reply whatever text they show.
			element.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = @"OpportunityDossierWorkspaceSpecificAreaGrids",
				ActionName = @"RedirectToProcedureReply",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "docUniqueIdentifier", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyModelGenerated)item.Value).UniqueIdentifier },new MVCViewArgument() { Name = "pPI", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyModelGenerated)item.Value).PPI }}),
			});
			GetServiceActionConfiguration(new[] { @"OpportunityDossierWorkspaceSpecificAreaGrids.RedirectToProcedureReply" }, element);
			return element;
		}
		
		/// <summary>
		/// Builds an icon link that opens the reply in a new tab; it has no visibility condition,
		/// so it is present in every row.
		/// </summary>
		public virtual MVCViewLink InitializeReplyViewLinkNewTabElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
		{
			var __txtReplyViewLinkNewTabHelpAndTitle = new StringValueWrapper("Open in New Tab");
			var element = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.lnkReplyViewLinkNewTab@")
			{
				Controller = this,
				Id = string.Format("lnkReplyViewLinkNewTab_{0}", rowIdxReplies),
				CssClass = "VortalImageOpenNewTabGrey",
				Alt = new StringValueWrapper("Open in New Tab"),
				ParentElement = parent,
				HelpText = __txtReplyViewLinkNewTabHelpAndTitle,
				Title = __txtReplyViewLinkNewTabHelpAndTitle,
				Text = __txtReplyViewLinkNewTabHelpAndTitle,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
					// Always true, so the browser opens the Href in a new window or tab.
					return true;
				}),
			};
			if(element.Text is StringFormatValueWrapper)
			{
				var listOfValues = new List<Object>();
				var formatText = element.Text as StringFormatValueWrapper;
				foreach (var value in formatText.Values)
				{
					listOfValues.Add(new { name = "", value = value.HasValue ? value.Value : string.Empty});
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfValues);
			}
			// Unlike the AJAX links, this one passes the model key as "mkey" along with the
			// reply's UniqueIdentifier, and it does not send PPI.
			var __mVCViewArgumentCollectionOfHerf = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "mkey", Value = Model.ModelKey },new MVCViewArgument() { Name = "docUniqueIdentifier", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyModelGenerated)item.Value).UniqueIdentifier }});
			// The URL is built once for the RedirectToProcedureReplyInNewWindow action and set as
			// a plain Href; no click trigger is attached.
			element.Href = new StringValueWrapper(MVCHelper.CreateUrl((string)null, AREA_NAME, @"OpportunityDossierWorkspaceSpecificAreaGrids", @"RedirectToProcedureReplyInNewWindow", __mVCViewArgumentCollectionOfHerf));
			// The action name given here is the new-window action, matching the Href built above.
			GetServiceActionConfiguration(new[] { @"OpportunityDossierWorkspaceSpecificAreaGrids.RedirectToProcedureReplyInNewWindow" }, element);
			return element;
		}
		
		/// <summary>
		/// Builds a plain line break for the row; only its id and parent are set.
		/// </summary>
		public virtual MVCViewBreakline InitializeReplyNameAndDateBreakLineElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
		{
			var element = new MVCViewBreakline()
			{
				Controller = this,
				Id = string.Format("brkReplyNameAndDateBreakLine_{0}", rowIdxReplies),
				ParentElement = parent,
			};
			return element;
		}
		#endregion
	}
}
