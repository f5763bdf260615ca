/*
 * Builds two clickable links for the credit pack management view: one for timestamp packs and one
 * for Fenlalio packs, each by its own virtual initializer with the same shape. Each initializer
 * creates its link only once, stores it in a controller field, gives it a fixed caption, and
 * queues client-side script calls followed by an Ajax call to its Show action. Each finished link
 * is put into ViewData and passed to GetServiceActionConfiguration under its action key. The two
 * methods share no state except the controller, so they can be called in any order.
 */
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Export;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.Collections;
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts.Data;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Files;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Data;
 
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{		 
	/// <summary>
	/// Base class for CreditPackManagement controller.
	/// </summary>
	public abstract partial class CreditPackManagementControllerGenerated: CommunityControllerBase<CreditPackManagementModel>
	{
		#region Element initializations
				
		#region InitializeTimestampPacksElement
		
		/// <summary>
		/// Initializes the TimestampPacksElement.
		/// </summary>
		public virtual void InitializeTimestampPacksElement()
		{
			// A link that already exists is returned unchanged, so repeated calls add no second
			// set of click triggers and do not replace the ViewData entry.
			if (this._lnkTimestampPacks != null)
				return;

			// One wrapper instance feeds help text, title and visible text, so all three show the
			// same caption.
			StringValueWrapper linkText = new StringValueWrapper("Timestamp Packs");
			
			// The constructor argument is a dotted qualified element name, while Id below is the
			// short name used as the HTML id and as the ViewData key.
			this._lnkTimestampPacks = new MVCViewLink("Community.Credits.CreditPackManagement.lnkTimestampPacks")
			{
				Controller = this,
				
				Id = "lnkTimestampPacks",
				HelpText = linkText,
				Title = linkText,
				Text = linkText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
						{
							// The delegate always yields false, so the link never opens a new
							// window.
							return false;
						})
			};

			// This block only runs when the link text is a format wrapper; a plain caption like
			// the one assigned above leaves the data-sentencevalues attribute unset.
			if (this._lnkTimestampPacks.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var linkElementValues = new List<object>();
				var linkElementStringFormat = (this._lnkTimestampPacks.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (var item in linkElementStringFormat.Values)
				{
					// Each format value becomes a pair with an empty Key, and a value without
					// HasValue becomes an empty string; for example, two values where only the
					// first is set give [{Key:"", Value:first}, {Key:"", Value:""}].
					linkElementValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				}
                // Assigning by key replaces any earlier data-sentencevalues attribute rather than
                // adding a second one.
                this._lnkTimestampPacks.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(linkElementValues);
			}
			
			// Triggers are added to OnClick in this order, with the script calls first and the
			// server call last; this first one passes the element id and false to setVisibility.
			this._lnkTimestampPacks
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "setVisibility",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "searchResultFriendlyText",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = false
							},
						}
					),
				}
				);
			// The link's own span receives its arguments in the order empty string then
			// "Selected", the reverse of the four sibling spans below, so it is the only span
			// handled differently.
			this._lnkTimestampPacks
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopTimestampPacks",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = string.Empty,
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected",
							},
						}
					),
				}
				);
			// Each of the four sibling spans gets "Selected" then empty string; a new tab span
			// would need its own trigger here and in the other initializer to stay consistent.
			this._lnkTimestampPacks
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopLastModified",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = string.Empty,
							},
						}
					),
				}
				);
			// Same argument pattern as the previous sibling trigger, aimed at the Fenlalio packs
			// span.
			this._lnkTimestampPacks
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopFenlalioPacks",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = string.Empty,
							},
						}
					),
				}
				);
			// Same sibling pattern for the all-items span.
			this._lnkTimestampPacks
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopAllItems",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = string.Empty,
							},
						}
					),
				}
				);
			// Same sibling pattern for the generic packs span, the last of the four siblings.
			this._lnkTimestampPacks
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopGenericPacks",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = string.Empty,
							},
						}
					),
				}
				);
			// The server call is registered after all script triggers: an Ajax GET to
			// ShowTimestampPacks in this controller and area, with the form blocked while it runs.
			this._lnkTimestampPacks
				.OnClick
				.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "CreditPackManagement",
					ActionName = "ShowTimestampPacks",
					
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get
						
				}
				);
			// The ViewData key matches the link Id "lnkTimestampPacks".
			this.ViewData["lnkTimestampPacks"] = this._lnkTimestampPacks;
			// The single configuration key has to match the controller and action called on click,
			// "CreditPackManagement.ShowTimestampPacks".
			this.GetServiceActionConfiguration(new List<string>(new string[] { "CreditPackManagement.ShowTimestampPacks" }),  this._lnkTimestampPacks);
					
		}
        
		#endregion
				
		#region InitializeFenlalioPacksElement
		
		/// <summary>
		/// Initializes the FenlalioPacksElement.
		/// </summary>
		public virtual void InitializeFenlalioPacksElement()
		{
			// The same null guard as the timestamp link, so this initializer may be called more
			// than once without duplicating triggers.
			if (this._lnkFenlalioPacks != null)
				return;

			// A single wrapper again backs help text, title and text.
			StringValueWrapper linkText = new StringValueWrapper("Fenlalio Packs");
			
			// The qualified name and Id follow the same pattern as the timestamp link, with only
			// the suffix changed.
			this._lnkFenlalioPacks = new MVCViewLink("Community.Credits.CreditPackManagement.lnkFenlalioPacks")
			{
				Controller = this,
				
				Id = "lnkFenlalioPacks",
				HelpText = linkText,
				Title = linkText,
				Text = linkText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
						{
							// The new-window delegate is a constant false here as well.
							return false;
						})
			};

			// The sentence values block mirrors the timestamp link and is skipped for a plain
			// caption.
			if (this._lnkFenlalioPacks.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var linkElementValues = new List<object>();
				var linkElementStringFormat = (this._lnkFenlalioPacks.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (var item in linkElementStringFormat.Values)
				{
					// Unset format values are sent as empty strings, and each Key stays empty.
					linkElementValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				}
                // The attribute value comes from the same serializer call as the timestamp link.
                this._lnkFenlalioPacks.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(linkElementValues);
			}
			
			// The first click trigger calls setVisibility with the element id and false, the same
			// as the timestamp link.
			this._lnkFenlalioPacks
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "setVisibility",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "searchResultFriendlyText",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = false
							},
						}
					),
				}
				);
			// Here the Fenlalio span is the link's own span, so it gets the reversed order: empty
			// string then "Selected".
			this._lnkFenlalioPacks
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopFenlalioPacks",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = string.Empty,
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected",
							},
						}
					),
				}
				);
			// The timestamp packs span is now a sibling and gets "Selected" then empty string, the
			// opposite of its treatment in the other initializer.
			this._lnkFenlalioPacks
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopTimestampPacks",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = string.Empty,
							},
						}
					),
				}
				);
			// Same sibling pattern for the last-modified span.
			this._lnkFenlalioPacks
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopLastModified",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = string.Empty,
							},
						}
					),
				}
				);
			// Same sibling pattern for the all-items span.
			this._lnkFenlalioPacks
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopAllItems",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = string.Empty,
							},
						}
					),
				}
				);
			// Same sibling pattern for the generic packs span; the five span ids match those in
			// the timestamp initializer, differing only in which span is treated as the link's
			// own.
			this._lnkFenlalioPacks
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "changeCssClass",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "spanLinkTopGenericPacks",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "Selected",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = string.Empty,
							},
						}
					),
				}
				);
			// Asynchronous GET to ShowFenlalioPacks with the form blocked; keep the action name in
			// step with the configuration key below.
			this._lnkFenlalioPacks
				.OnClick
				.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "CreditPackManagement",
					ActionName = "ShowFenlalioPacks",
					
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get
						
				}
				);
			// The ViewData key is the same as the link Id "lnkFenlalioPacks".
			this.ViewData["lnkFenlalioPacks"] = this._lnkFenlalioPacks;
			// The key has to stay "CreditPackManagement.ShowFenlalioPacks" to match the action
			// called on click.
			this.GetServiceActionConfiguration(new List<string>(new string[] { "CreditPackManagement.ShowFenlalioPacks" }),  this._lnkFenlalioPacks);
					
		}
        
		#endregion
		#endregion
	}
}
