/*
 * Builds two tab-like navigation links for the credit pack management view, one showing the last
 * modified packs and one showing all packs. Each method builds its link only once per controller
 * instance: it checks the backing field for null, creates an MVCViewLink with fixed text, and
 * attaches an ordered list of click triggers. The list is a visibility call, five CSS-class calls
 * and an AJAX GET call to a controller action. The finished link is stored in ViewData under its
 * id and passed, with its action key, to the base controller's GetServiceActionConfiguration. The
 * two methods mirror each other and differ only in id, text, target action and which span receives
 * the swapped CSS arguments.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Resources;
	using System.Dynamic;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.Common.Contracts;
	using Fenlalio.CommonLibrary.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Models;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using AlneDex.CommonBusiness.Services.Contracts.Models;
	using AlneDex.CommonBusiness.Mvc.Controllers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Resources;
	using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcBase.Plugins;
	using Fenlalio.CommonLibrary.MvcLib.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.UI;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
	
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
			
	using Fenlalio.ReferenceData.Services.Contracts.Models;
	using Fenlalio.Translator.Services.Contracts.Models;	
	using Fenlalio.Receiver.Services.Contracts.Models;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.ReferenceData.Mvc.Client;
	using AlneDex.Archive.Client;
	using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Credits.Models;

	
	public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<CreditPackManagementModel>
	{
		
		/// <summary>
		/// Lazily builds the "Last Modified Packs" link; repeated calls reuse the existing field,
		/// so ViewData and the base configuration are set only on the first call.
		/// </summary>
		public virtual void InitializeLastModifiedElement()
		{
			// The null check makes the method idempotent, and a link already built is never
			// rebuilt or reconfigured.
			if (_lnkLastModified == null)
			{			
				StringValueWrapper text;	
			
				// The same wrapper instance backs the help text, the title and the visible text,
				// so all three always show the same string.
				text = new StringValueWrapper("Last Modified Packs");

				// The string passed to the constructor is a dotted name made of area, controller
				// and element id; it is separate from the HTML Id set below.
				_lnkLastModified = new MVCViewLink("Community.Credits.CreditPackManagement.lnkLastModified")
				{
					Controller = this,
					Id = "lnkLastModified",
				
					HelpText = text,
					Title = text,
					Text = text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
						// Evaluated through a delegate rather than a constant, but this one always
						// yields false.
						return false;
					}),				
				};
			
				
				// Only runs when the assigned text is a format wrapper. Each format value then
				// becomes one entry, so a format with two values gives two entries.
				if (_lnkLastModified.Text is StringFormatValueWrapper)
				{
					List<object> sentenceKeyValues = new List<object>();
					StringFormatValueWrapper stringFormat = _lnkLastModified.Text as StringFormatValueWrapper;					
					foreach (IValueWrapper<string> valueWrapper in stringFormat.Values)
					{
						// Keys are always empty, and a wrapper without a value contributes an
						// empty string rather than null, so the list keeps one entry per format
						// value.
						sentenceKeyValues.Add(new { key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					// The list is serialized into an HTML data attribute so client script can read
					// the format values.
					_lnkLastModified.Attributes["data-sentencevalues"] = sentenceKeyValues.SerializeToHtmlAttribute();
				}

								
				// Click triggers are added in order, so the client-side calls here come before the
				// action call added last.
				_lnkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "setVisibility", Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "searchResultFriendlyText" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = false } }
					)
				});
				// Five changeCssClass calls follow, one for each top span. This link's own span
				// gets the two class arguments in the reverse order from the other four ("" then
				// "Selected" rather than "Selected" then ""), which marks it apart from its
				// siblings.
				_lnkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "changeCssClass", Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopLastModified" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = @"" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } }
					)
				});
				_lnkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "changeCssClass", Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopAllItems" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = @"" } }
					)
				});
				_lnkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "changeCssClass", Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopTimestampPacks" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = @"" } }
					)
				});
				_lnkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "changeCssClass", Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopFenlalioPacks" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = @"" } }
					)
				});
				_lnkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "changeCssClass", Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopGenericPacks" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = @"" } }
					)
				});

				// Added last, so the server request follows all client-side class and visibility
				// changes. It is an AJAX GET to ShowLastModifiedCreditPacks in the AREA_NAME area,
				// with BlockForm set while it runs.
				_lnkLastModified.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,					
					ControllerName = "CreditPackManagement",
					ActionName = "ShowLastModifiedCreditPacks",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});

				
				// The ViewData key equals the link's Id, which is the name the view uses to fetch
				// the element.
				ViewData["lnkLastModified"] = _lnkLastModified;
				// The action key uses the form "Controller.Action" and matches the action the
				// click trigger calls. This call is inside the null check, so it runs once per
				// link.
				base.GetServiceActionConfiguration(new List<string>() { "CreditPackManagement.ShowLastModifiedCreditPacks" }, _lnkLastModified);
			}
		}
		/// <summary>
		/// Lazily builds the "All Packs" link the same way as the last modified link. The click
		/// calls ShowAllCreditPacks, and the swapped CSS arguments go to spanLinkTopAllItems
		/// instead.
		/// </summary>
		public virtual void InitializeAllItemsElement()
		{
			// Guards against rebuilding, so triggers are not added twice when the method is called
			// again.
			if (_lnkAllItems == null)
			{			
				StringValueWrapper text;	
			
				text = new StringValueWrapper("All Packs");

				_lnkAllItems = new MVCViewLink("Community.Credits.CreditPackManagement.lnkAllItems")
				{
					Controller = this,
					Id = "lnkAllItems",
				
					HelpText = text,
					Title = text,
					Text = text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
						return false;
					}),				
				};
			
				
				// Same format-value handling as the other link. With a plain string wrapper there
				// are no values to collect, and the attribute is only set inside this branch.
				if (_lnkAllItems.Text is StringFormatValueWrapper)
				{
					List<object> sentenceKeyValues = new List<object>();
					StringFormatValueWrapper stringFormat = _lnkAllItems.Text as StringFormatValueWrapper;					
					foreach (IValueWrapper<string> valueWrapper in stringFormat.Values)
					{
						sentenceKeyValues.Add(new { key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_lnkAllItems.Attributes["data-sentencevalues"] = sentenceKeyValues.SerializeToHtmlAttribute();
				}

								
				// Hides the same searchResultFriendlyText element as the other link, so switching
				// tabs in either direction clears it.
				_lnkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "setVisibility", Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "searchResultFriendlyText" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = false } }
					)
				});
				// Here spanLinkTopLastModified gets "Selected" then "", the same order as the
				// other non-owned spans, unlike its treatment in the last modified link.
				_lnkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "changeCssClass", Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopLastModified" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = @"" } }
					)
				});
				// This link's own span takes the reversed order "" then "Selected", mirroring what
				// spanLinkTopLastModified gets in the other method.
				_lnkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "changeCssClass", Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopAllItems" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = @"" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } }
					)
				});
				_lnkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "changeCssClass", Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopTimestampPacks" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = @"" } }
					)
				});
				_lnkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "changeCssClass", Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopFenlalioPacks" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = @"" } }
					)
				});
				_lnkAllItems.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "changeCssClass", Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopGenericPacks" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } },
						new MVCViewArgument { Value = new MVCViewLiteralArgumentValue() { Value = @"" } }
					)
				});

				// The final trigger sends an AJAX GET to ShowAllCreditPacks with the form blocked.
				// It runs after the visibility and class changes because triggers fire in
				// insertion order.
				_lnkAllItems.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,					
					ControllerName = "CreditPackManagement",
					ActionName = "ShowAllCreditPacks",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});

				
				// Stored under "lnkAllItems", matching the Id, for the view to look up.
				ViewData["lnkAllItems"] = _lnkAllItems;
				// Registers the link against "CreditPackManagement.ShowAllCreditPacks", the same
				// action the click trigger calls, so the key and the trigger must be changed
				// together.
				base.GetServiceActionConfiguration(new List<string>() { "CreditPackManagement.ShowAllCreditPacks" }, _lnkAllItems);
			}
		}
	}
}
