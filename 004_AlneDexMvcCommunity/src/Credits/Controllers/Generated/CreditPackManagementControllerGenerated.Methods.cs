


/*
 * Lazily builds the "Timestamp Packs" link for the credit pack management view and stores it in
 * _lnkLinkTimestampPacks. The link shares one text value for its label, title and help text, and
 * opens in the same window. Its click triggers are attached in order: two script calls that hide a
 * search text element and swap CSS classes on five tab spans, then an AJAX GET to the
 * ShowTimestampPacks action. Finally the link is placed in ViewData under its id and handed to
 * GetServiceActionConfiguration together with that action's key.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.Translator.Mvc;


namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
	public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<Models.CreditPackManagementModel>
	{
		#region Fields
			#region Documents
			#endregion Documents

		#endregion Fields

		#region Properties
		#endregion Properties

		#region methods

		#region InitializeLinkTimestampPacksElement
		/// <summary>
		/// Инициализира променливата _lnkLinkTimestampPacks
		/// </summary>
		public virtual void InitializeLinkTimestampPacksElement()
		{
			// Once the field is set, later calls return here, so the triggers are never added
			// twice and the ViewData entry is not rewritten.
			if (_lnkLinkTimestampPacks != null) return;
			// One wrapper instance backs HelpText, Title and Text, so all three always show the
			// same literal.
			var textValue = new StringValueWrapper("Timestamp Packs");
			_lnkLinkTimestampPacks = new MVCViewLink("Community.Credits.CreditPackManagement.lnkLinkTimestampPacks")
			{
				Controller = this,
				Id = "lnkLinkTimestampPacks",
				HelpText = textValue,
				Title = textValue,
				Text = textValue,
				OpenInNewWindow =  new DelegateValueWrapper<bool>(() => (false)) ,
			};
			
			// The data-sentencevalues attribute is only written when Text is a format wrapper; a
			// plain StringValueWrapper like the one assigned above leaves the link without it.
			if (this._lnkLinkTimestampPacks.Text is StringFormatValueWrapper)
			{
				List<object> nameValuePairs = new List<object>();
				StringFormatValueWrapper sentenceWrapper = this._lnkLinkTimestampPacks.Text as StringFormatValueWrapper;
				foreach (var item in sentenceWrapper.Values)
				{
					// Each format value becomes a pair with an empty Name, and a value whose
					// HasValue is false becomes an empty string, so the serialized array keeps one
					// entry per value in the original order.
					nameValuePairs.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				}
				_lnkLinkTimestampPacks.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(nameValuePairs);
			}

			// Triggers are kept in the order they are added: this hide call comes first, the five
			// class swaps follow, and the server call is added last.
			_lnkLinkTimestampPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "setVisibility",
				Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "searchResultFriendlyText" } },
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = false } })
			});
			// This span gets its class arguments as empty then "Selected", while the four spans
			// below get "Selected" then empty, which sets the Timestamp Packs tab apart from its
			// siblings.
			_lnkLinkTimestampPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "changeCssClass",
				Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopTimestampPacks" } },
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "" } },
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } })
			});
			_lnkLinkTimestampPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "changeCssClass",
				Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopLastModified" } },
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } },
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "" } })
			});
			_lnkLinkTimestampPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "changeCssClass",
				Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopFenlalioPacks" } },
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } },
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "" } })
			});
			_lnkLinkTimestampPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "changeCssClass",
				Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopAllItems" } },
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } },
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "" } })
			});
			_lnkLinkTimestampPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "changeCssClass",
				Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "spanLinkTopGenericPacks" } },
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "Selected" } },
					new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() { Value = "" } })
			});
			// The GET goes through AJAX to ShowTimestampPacks on this area's CreditPackManagement
			// controller, with BlockForm set for the duration of the request.
			_lnkLinkTimestampPacks.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "CreditPackManagement",
				ActionName = "ShowTimestampPacks",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
			});
			// The ViewData key is the same string as the element Id, so the view can look the link
			// up by its id.
			this.ViewData["lnkLinkTimestampPacks"] = _lnkLinkTimestampPacks;
			// This key joins the controller and action names used by the trigger above and is
			// passed along with the finished link.
			this.GetServiceActionConfiguration(new List<string>()
				{
					"CreditPackManagement.ShowTimestampPacks",
				}, _lnkLinkTimestampPacks);
		}
		#endregion InitializeLinkTimestampPacksElement

		#endregion methods
	}
}
