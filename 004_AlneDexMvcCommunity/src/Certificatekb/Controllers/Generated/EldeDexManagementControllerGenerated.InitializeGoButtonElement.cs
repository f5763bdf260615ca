/*
 * Builds, on first request, the two search buttons of the management screen and publishes each in
 * ViewData for the view. Each initializer creates a button whose text, title and help text share
 * one localized string, attaches a click trigger that sends an AJAX GET to a search action of the
 * EldeDexManagement controller, stores the button under its id, and then applies the service
 * action configuration for that action. Model values are turned into strings when the button is
 * built, while form element arguments are reached through lambdas, so the referenced element
 * fields may be set up after the button.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.ExceptionHandling;
    using Fenlalio.CommonLibrary.Common.Reflection;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.UIMessaging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validator;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.ReferenceData.Mvc.Client;
    using Fenlalio.CommonLibrary.DocumentsManager;

    
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.Mvc.Community.Certificatekb;
    
    /// <summary>
    /// Controller generated for Fenlalio.Aurora.Certificatekb eldeDexManagement
    /// </summary>
	public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
	{
        /// <summary>
        /// Initializes the <see cref="_btnGoButton"/> element
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
        	// The null check makes the method build the button once; later calls keep the first
        	// instance, including the model values it captured, and do not touch ViewData again.
        	if(_btnGoButton == null)
        	{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same localized text for the current culture.
				IValueWrapper<string> sentenceGoButtonText = new StringValueWrapper(this.GetMultilingualResourceInCurrentCulture("Search"));
				_btnGoButton = new MVCViewButton("Community.Certificatekb.EldeDexManagement.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = sentenceGoButtonText,
					Title = sentenceGoButtonText,
					Text = sentenceGoButtonText,
				};
				// Only a format-style text has placeholder values to pass to the browser; a plain
				// text skips this block and gets no data-sentencevalues attribute.
				if (_btnGoButton.Text is StringFormatValueWrapper)
				{
					List<object> formatToJs = new List<object>();
						var formatTextBtnGoButton = _btnGoButton.Text as StringFormatValueWrapper;
						foreach (var wrapper in formatTextBtnGoButton.Values)
						{
							// Each format value becomes an entry with an empty Value1, and Value2
							// is the value or an empty string when it has none. For example,
							// values "x" and one with no value give two entries with Value2 set to
							// "x" and "".
							formatToJs.Add(new { Value1 = string.Empty, Value2 = wrapper.HasValue ? wrapper.Value : string.Empty });
						}
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatToJs);
				}
				// The perspective and initAction values are fixed when the button is built, and
				// displayAdvancedParams is always the string "false" here. The search text is read
				// from the _txtAllWords2Search element and URI-encoded, and the lambda defers the
				// field lookup until the trigger resolves it.
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "EldeDexManagement",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true } },
						new MVCViewArgument { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") },
					}
				});

				// The ViewData key equals the button Id, which is the key a view would use to
				// fetch this button.
				ViewData["btnGoButton"] = _btnGoButton;

				// Runs after the click trigger is attached, so the configuration for
				// "EldeDexManagement.QuickSearchAjax" applies to a fully built button. The name
				// must match the controller and action used in the trigger.
				this.GetServiceActionConfiguration(new string[] { "EldeDexManagement.QuickSearchAjax" }, _btnGoButton);
			}
		}

        /// <summary>
        /// Initializes the <see cref="_btnSearchButton"/> element
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
        	if(_btnSearchButton == null)
        	{
				// Built the same way as the other button, with its own localized resource key.
				IValueWrapper<string> sentenceSearchButtonText = new StringValueWrapper(this.GetMultilingualResourceInCurrentCulture("Go"));
				_btnSearchButton = new MVCViewButton("Community.Certificatekb.EldeDexManagement.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = sentenceSearchButtonText,
					Title = sentenceSearchButtonText,
					Text = sentenceSearchButtonText,
				};
				if (_btnSearchButton.Text is StringFormatValueWrapper)
				{
					List<object> formatToJs = new List<object>();
						var formatTextBtnSearchButton = _btnSearchButton.Text as StringFormatValueWrapper;
						foreach (var wrapper in formatTextBtnSearchButton.Values)
						{
							formatToJs.Add(new { Value1 = string.Empty, Value2 = wrapper.HasValue ? wrapper.Value : string.Empty });
						}
                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatToJs);
				}
				// Paging, ordering, perspective and searchExecuted are captured from the model as
				// strings at build time, so later model changes do not reach this trigger. Every
				// field-based filter is read through a lambda and URI-encoded.
				// displayAdvancedParams is instead a literal jQuery expression evaluated in the
				// browser, sent without encoding, which reports whether the advanced parameters
				// row is visible at click time. The search text comes from
				// _txtAllWords2SearchAdvanced, not the quick-search box.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "EldeDexManagement",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } },
						new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
						new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
						new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
						new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
						new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
						new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
						new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
						new MVCViewArgument { Name = "userDisplayName", Value = new MVCViewFormElementArgumentValue { Element = () => _txtUserDisplayName, AddEncodeUri = true } },
						new MVCViewArgument { Name = "documentType", Value = new MVCViewFormElementArgumentValue { Element = () => _selDocumentType, AddEncodeUri = true } },
						new MVCViewArgument { Name = "documentReference", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDocumentReference, AddEncodeUri = true } },
						new MVCViewArgument { Name = "documentUniqueIdentifier", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDocumentUniqueIdentifier, AddEncodeUri = true } },
						new MVCViewArgument { Name = "logDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbLogDateFrom, AddEncodeUri = true } },
						new MVCViewArgument { Name = "logDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbLogDateTo, AddEncodeUri = true } },
						new MVCViewArgument { Name = "actionType", Value = new MVCViewFormElementArgumentValue { Element = () => _selActionType, AddEncodeUri = true } },
						new MVCViewArgument { Name = "actionDescription", Value = new MVCViewFormElementArgumentValue { Element = () => _txtActionDescription, AddEncodeUri = true } },
					}
				});

				// Stored under its own Id so the view can find it separately from the other
				// button.
				ViewData["btnSearchButton"] = _btnSearchButton;

				// As with the other button, this call comes after the trigger and ViewData entry
				// are set, and its key matches this trigger's controller and action.
				this.GetServiceActionConfiguration(new string[] { "EldeDexManagement.AdvancedSearchAjax" }, _btnSearchButton);
			}
		}
		
    }
}
