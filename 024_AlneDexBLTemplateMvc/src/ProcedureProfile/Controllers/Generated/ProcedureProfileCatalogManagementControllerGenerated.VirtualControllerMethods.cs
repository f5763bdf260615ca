/*
 * Lazily builds the catalog search screen's view elements: a Go button and the two links that
 * switch between simple and advanced search. Each initializer does its work only while its backing
 * field is null, so repeated calls reuse the first element. On that first call it adds click
 * triggers, puts the element in ViewData under its id and passes it to
 * GetServiceActionConfiguration. The button's arguments come from the model when the button is
 * built and from form element fields read later through lambdas. Warning 0108, about members that
 * hide inherited ones, is turned off.
 */
#pragma warning disable 0108

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel>
	{

		#region Virtual Controller methods
		public virtual void InitializeSearchButtonElement()
		{
			// The null guard means triggers and ViewData entries are added only once. Model
			// changes after the first call are not picked up by the button's fixed arguments.
			if(_btnSearchButton == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// caption.
				var caption = new StringValueWrapper("Go");
				_btnSearchButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.btnSearchButton") {				
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = caption,
					Title = caption,
					Text = caption,
				};
				
				#region Sentences
				// This branch runs only for format-style text. Each format value becomes an entry
				// with an empty CatalogName. A value with no HasValue gets an empty Key, so values
				// "a" and an unset one give [{CatalogName:"",Key:"a"},{CatalogName:"",Key:""}].
				if (_btnSearchButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();                    
					var formatText = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach (var stringValueWrapper in formatText.Values)
					{
						sentenceValues.Add(new
						{
							CatalogName = string.Empty,
							Key = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty,
						});
					}
					// The list is serialized as JSON into the data-sentencevalues HTML attribute.
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#endregion
				// OnClick event
				{
					// Clicking posts to AdvancedSearchAjax on this controller in AREA_NAME. The
					// post goes over AJAX with the form blocked while it runs.
					var trigger = new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "ProcedureProfileCatalogManagement",
						ActionName = "AdvancedSearchAjax",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
					};
					// Model values are turned into strings now by "" + value, so a null gives an
					// empty string and later model changes are not seen. Form fields are reached
					// through lambdas, so each field is read only when the argument is evaluated,
					// and its value is URI-encoded. displayAdvancedParams is a script expression
					// the browser evaluates, and it is sent without encoding. orderParam needs
					// SearchCriteria.Value to be a
					// ProcedureProfileCatalogIndexedSearchQueryParametersModel. With any other
					// type the as cast yields null and reading OrderParam throws.
					trigger.Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper("" + Model.CurrentPerspective) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper("" + Model.InitAction) },
						new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } },
						new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper("" + Model.PageNumber) },
						new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper("" + Model.StartIndex) },
						new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper("" + Model.EndIndex) },
						new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper("" + Model.CurrentPagingStyle) },
						new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
						new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper("" + (this.Model.SearchCriteria.Value as ProcedureProfileCatalogIndexedSearchQueryParametersModel).OrderParam) },
						new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper("" + Model.SearchExecuted) },
						new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName, AddEncodeUri = true } },
						new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = () => _selState, AddEncodeUri = true } },
						new MVCViewArgument { Name = "catalogVersion", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCatalogVersion, AddEncodeUri = true } },
						new MVCViewArgument { Name = "documentsCatalogVersion", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDocumentsCatalogVersion, AddEncodeUri = true } },
						new MVCViewArgument { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateFrom, AddEncodeUri = true } },
						new MVCViewArgument { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateTo, AddEncodeUri = true } },
					});
					_btnSearchButton.OnClick.Add(trigger);
				}
				// The view looks the button up by the same key as its Id.
				this.ViewData["btnSearchButton"] = _btnSearchButton;
				// Configuration is looked up under the action key
				// "ProcedureProfileCatalogManagement.AdvancedSearchAjax". This call comes after
				// the ViewData store, the reverse of the two links.
				this.GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogManagement.AdvancedSearchAjax" }, _btnSearchButton);
			}		
		}
		
		/// <summary>
		/// Builds the link that returns to simple search, following the button's once-only pattern.
		/// OpenInNewWindow is always false.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if(_lnkCollapseFields == null)
			{
				var caption = new StringValueWrapper("(Back to simple search)");
				_lnkCollapseFields = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkCollapseFields") {				
					Controller = this,
					Id = "lnkCollapseFields",					
					HelpText = caption,
					Title = caption,
					Text = caption,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				#region Sentences
				// Builds the same sentence-value attribute as the button, under the same
				// conditions.
				if (_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();                    
					var formatText = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (var stringValueWrapper in formatText.Values)
					{
						sentenceValues.Add(new
						{
							CatalogName = string.Empty,
							Key = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty,
						});
					}
					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#endregion
				// OnClick event
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection (new []{
						new MVCViewArgument {Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")},
					}),
				});
				// OnClick event
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection (new []{
						new MVCViewArgument {Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")},
					}),
				});
				// Both links are configured under the shared key "toggleadvancedsearch".
				this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkCollapseFields);
				// Stored under its Id, like the button.
				this.ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}		
		}
		
		/// <summary>
		/// Mirrors the collapse link with its own Id, caption and CssClass, and carries the same
		/// pair of toggle triggers. One link therefore expands the advanced fields and the other
		/// collapses them.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if(_lnkAdvancedSearch == null)
			{
				var caption = new StringValueWrapper("(Advanced search)");
				_lnkAdvancedSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkAdvancedSearch") {				
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText = caption,
					Title = caption,
					Text = caption,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				#region Sentences
				// Same sentence-value handling as the other two elements.
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();                    
					var formatText = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (var stringValueWrapper in formatText.Values)
					{
						sentenceValues.Add(new
						{
							CatalogName = string.Empty,
							Key = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty,
						});
					}
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#endregion
				// OnClick event
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection (new []{
						new MVCViewArgument {Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")},
					}),
				});
				// OnClick event
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection (new []{
						new MVCViewArgument {Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")},
					}),
				});
				// Uses the same configuration key as the collapse link.
				this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
				// Stored under its Id, like the other two elements.
				this.ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}		
		}
		


		#endregion

	}
}
