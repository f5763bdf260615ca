/*
 * Builds two controls of the skin bulk-action administration page, the "Go" search button and the
 * "(Back to simple search)" link, each only while its backing field is still null. The button gets
 * an AJAX GET trigger to the AdvancedSearchAjax action. That trigger carries paging and search
 * state taken from Model, plus the current values of the search form elements. The link gets two
 * client-side toggleVisibility calls that flip the quick-search and advanced-search rows. Each
 * control is stored in ViewData under its id and passed with an action key to
 * GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Services;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Utils;
using AlneDex.CommonBusiness.BusinessObjects;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.Http;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.Services.Contracts;
using StarterSTSLib;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	/// <summary>
	/// Controller generated for the ViewModel 'SkinManagementBulkActionModel' with client key 'SkinManagementBulkActionModel'.
	/// </summary>
	public abstract partial class SkinManagementBulkActionControllerGenerated: CommunityManagementControllerBase<SkinManagementBulkActionModel>
	{
		#region UI and trigger initialization

		
		#region Common elements initialization
		
		/// <summary>
        /// Initializes btnSearchButton element.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
			#region HelpText
			

			// Help text, title (66) and text (81) all hold the same literal label, so changing the
			// caption means editing all three.
			StringValueWrapper helpTextValue = new StringValueWrapper("Go");
			


			#endregion

			#region Title
			

			StringValueWrapper titleValue = new StringValueWrapper("Go");
			


			#endregion

			#region Others

			
		        
			#endregion
			#region Text

			// Everything up to the closing brace after the ViewData registration runs only when
			// the field is null. This includes the click trigger and the
			// GetServiceActionConfiguration call, so a repeated call keeps the existing button and
			// never adds a second click trigger.
			if (this._btnSearchButton == null)
            {
			    StringValueWrapper textValue = new StringValueWrapper("Go");
				// The constructor key and Id both end in the element id, which is also the
				// ViewData key used below; keep all three aligned if the element is renamed.
				this._btnSearchButton = new MVCViewButton("Community.Administration.SkinManagementBulkAction.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = (IValueWrapper<string>)helpTextValue,
					Title = (IValueWrapper<string>)titleValue,
					Text = (IValueWrapper<string>)textValue,
				};
				// When the text is a format wrapper, its placeholder values are exposed to the
				// page as a JSON data-sentencevalues attribute.
				if (this._btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<Object> valuesToSerialize = new List<object>();
                    StringFormatValueWrapper sfvw = this._btnSearchButton.Text as StringFormatValueWrapper;
                
                    foreach (IValueWrapper<string> value in sfvw.Values)
                    {
                        // Each placeholder becomes an object with an empty RequestParameterName,
                        // and an unset value becomes an empty string. For example, placeholders
                        // "a" and an unset one give [{RequestParameterName:"", Value:"a"},
                        // {RequestParameterName:"", Value:""}].
                        valuesToSerialize.Add(new { RequestParameterName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesToSerialize);
                }
			#endregion

			#region OnClick

			// The Model-based arguments are turned into strings here, so they carry the model
			// state at initialization rather than at click time. The form-element arguments read
			// their fields only when the lambdas are invoked, so those elements may be created
			// after this method. displayAdvancedParams is a client-side jQuery expression that is
			// sent unencoded and reports whether the advanced-search row is visible.
			MVCViewElementCallActionTrigger btnSearchButtonOnClickTrigger = new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = "SkinManagementBulkAction",
				ActionName = "AdvancedSearchAjax",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection
				{
					new MVCViewArgument
					{
						// These names become the request parameter names of the GET call, so
						// renaming one also requires the same change on the receiving action.
						Name = "perspective",
						Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
					},
					new MVCViewArgument
					{
						Name = "initAction",
						Value = new StringValueWrapper(Model.InitAction.ToString()),
					},
					new MVCViewArgument
					{
						Name = "allWords2Search",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _txtAllWords2SearchAdvanced,
							AddEncodeUri = true,
						},
					},
					new MVCViewArgument
					{
						Name = "pageNumber",
						Value = new StringValueWrapper(Model.PageNumber.ToString()),
					},
					new MVCViewArgument
					{
						Name = "startIndex",
						Value = new StringValueWrapper(Model.StartIndex.ToString()),
					},
					new MVCViewArgument
					{
						Name = "endIndex",
						Value = new StringValueWrapper(Model.EndIndex.ToString()),
					},
					new MVCViewArgument
					{
						Name = "currentPagingStyle",
						Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
					},
					new MVCViewArgument
					{
						Name = "displayAdvancedParams",
						Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
						AvoidEncode = true,
					},
					new MVCViewArgument
					{
						Name = "orderParam",
						Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
					},
					new MVCViewArgument
					{
						Name = "searchExecuted",
						Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
					},
					new MVCViewArgument
					{
						Name = "code",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _txtCode,
							AddEncodeUri = true,
						},
					},
					new MVCViewArgument
					{
						Name = "name",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _txtName,
							AddEncodeUri = true,
						},
					},
					new MVCViewArgument
					{
						Name = "description",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _txtDescription,
							AddEncodeUri = true,
						},
					},
					new MVCViewArgument
					{
						Name = "state",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _selState,
							AddEncodeUri = true,
						},
					},
					new MVCViewArgument
					{
						Name = "companyId",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _hdnCompanyIdHidden,
							AddEncodeUri = true,
						},
					},
					new MVCViewArgument
					{
						Name = "companyIdText",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _txtCompanyIdText,
							AddEncodeUri = true,
						},
					},
					new MVCViewArgument
					{
						Name = "marketId",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _hdnMarketIdHidden,
							AddEncodeUri = true,
						},
					},
					new MVCViewArgument
					{
						Name = "marketIdText",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _txtMarketIdText,
							AddEncodeUri = true,
						},
					},
					new MVCViewArgument
					{
						Name = "portalName",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => _selPortalName,
							AddEncodeUri = true,
						},
					},
				}
			};
			
			
			
			// Because this runs inside the null check, the method attaches exactly one search
			// trigger per button instance.
			this._btnSearchButton.OnClick.Add(btnSearchButtonOnClickTrigger);
			#endregion
			
			
				// The view can fetch the button under the same key as its HTML id.
				this.ViewData["btnSearchButton"] = _btnSearchButton;
				// The button is passed with the key of the action its trigger calls, in the
				// "Controller.Action" form.
				this.GetServiceActionConfiguration(new List<string>{ "SkinManagementBulkAction.AdvancedSearchAjax" }, this._btnSearchButton);
			}
                        }
		
		/// <summary>
        /// Initializes lnkCollapseFields element.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
			#region HelpText
			

			// The same caption is repeated for help text, title (284) and text (305).
			StringValueWrapper helpTextValue = new StringValueWrapper("(Back to simple search)");
			


			#endregion

			#region Title
			

			StringValueWrapper titleValue = new StringValueWrapper("(Back to simple search)");
			


			#endregion

			#region OpenInNewWindow
			


			#endregion

			#region Others

			
		        
			#endregion
			#region Text

			// As with the button, the text, triggers and registrations below are applied only on
			// the first call, while the field is null.
			if (this._lnkCollapseFields == null)
            {
			    StringValueWrapper textValue = new StringValueWrapper("(Back to simple search)");
				// OpenInNewWindow is a delegate that evaluates to false each time it is read, so
				// the link always opens in the same window.
				this._lnkCollapseFields = new MVCViewLink("Community.Administration.SkinManagementBulkAction.lnkCollapseFields")
				{
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = (IValueWrapper<string>)helpTextValue,
					Title = (IValueWrapper<string>)titleValue,
					Text = (IValueWrapper<string>)textValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				// This uses the same data-sentencevalues serialization as the search button, and
				// unset placeholder values become empty strings.
				if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<Object> valuesToSerialize = new List<object>();
                    StringFormatValueWrapper sfvw = this._lnkCollapseFields.Text as StringFormatValueWrapper;
                
                    foreach (IValueWrapper<string> value in sfvw.Values)
                    {
                        valuesToSerialize.Add(new { RequestParameterName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesToSerialize);
                }
			#endregion

			#region OnClick

			// The first trigger toggles the quick-search row.
			this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
			{
				MethodName = "toggleVisibility",
				Arguments = new MVCViewArgumentCollection
				{
					new MVCViewArgument
					{
						Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
					}
				}
			});

			// The second trigger toggles the advanced-search row. Because both rows are toggled on
			// each click, they swap when exactly one of them is visible, and the button's
			// displayAdvancedParams argument reads the resulting state.
			this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
			{
				MethodName = "toggleVisibility",
				Arguments = new MVCViewArgumentCollection
				{
					new MVCViewArgument
					{
						Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
					}
				}
			});
			#endregion
			
				// The key here is a plain lower-case name rather than the "Controller.Action"
				// form. This call also comes before the ViewData registration, the reverse of the
				// button's order.
				this.GetServiceActionConfiguration(new List<string>{ "toggleadvancedsearch" }, this._lnkCollapseFields);
				// This stores the link under its HTML id, like the button.
				this.ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
                        }
		#endregion
		#endregion
	}
}
