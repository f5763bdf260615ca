/*
 * Builds two search buttons for the email content bulk-action screen: a quick-search button and an
 * advanced-search button. Each method creates its button only when the backing field is null. It
 * then attaches a click trigger that posts by Ajax to an action on the
 * EmailContentManagementBulkAction controller, publishes the button in ViewData under its id, and
 * passes it to GetServiceActionConfiguration with the matching action key. Model values become
 * argument strings when the method runs. Form fields are referenced through lambdas, which read
 * the field only when invoked.
 */
using System.Collections.Generic;
using System.Resources;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.TypeConverters;
using Fenlalio.CommonLibrary.ServiceContracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Content;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Conditions;

using  AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailContentManagementBulkActionModel>		
	{
		/// <summary>
		/// Sets up the quick-search button once. The trigger sends the perspective, the init action
		/// and the quick-search text box to QuickSearchAjax, with displayAdvancedParams fixed to
		/// "false".
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{		
			// The null guard makes later calls do nothing, including the ViewData assignment and
			// the service-configuration call inside this block, so all setup runs only on the
			// first call.
			if(_btnGoButton == null) 
			{
				_btnGoButton = new MVCViewButton("Community.Events.EmailContentManagementBulkAction.btnGoButton") 
				{
					Controller = this,	Id = "btnGoButton", CssClass = "btn btn-main btn-sm"					, HelpText = new StringValueWrapper("Search"), Title = new StringValueWrapper("Search")					, Text = new StringValueWrapper("Search")				};
				// This branch runs only if the Text wrapper is a StringFormatValueWrapper. It
				// turns each format value into a {TermCode, Name} object, writing an empty Name
				// when the value has none. For example, the values "a" and a value without content
				// give [{TermCode:"",Name:"a"},{TermCode:"",Name:""}]. Empty Values give an empty
				// list.
				if(_btnGoButton.Text is StringFormatValueWrapper) 
				{
					List<object> formatValues = new List<object>();
					var sText = _btnGoButton.Text as StringFormatValueWrapper;
					foreach (var value in sText.Values) 
					{
						formatValues.Add(
						new 
						{
							TermCode= string.Empty, 
							Name= value.HasValue ? value.Value : string.Empty,
						});
					}
					// The list is serialized to JSON for an HTML attribute and stored as
					// data-sentencevalues on the button.
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);

				}

					// Perspective and InitAction are converted to strings here, so the trigger
					// keeps the values the model held at this moment. The text box argument is
					// URI-encoded, and the lambda reads _txtAllWords2Search only when invoked.
					_btnGoButton.OnClick.Add(
						new MVCViewElementCallActionTrigger()
						{
							AreaName = AREA_NAME, ControllerName = "EmailContentManagementBulkAction", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new []
								{
								
								new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())},
								new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString())},
								
								new MVCViewArgument()
								{
								 Name ="allWords2Search", Value = 
								  new MVCViewFormElementArgumentValue()
								  {
								  	AddEncodeUri = true, Element = () => _txtAllWords2Search 	}},
								new MVCViewArgument(){Name = "displayAdvancedParams", Value = new StringValueWrapper("false")},
								}),
						});

				// The button is published in ViewData under the same key as its Id, "btnGoButton".
				ViewData["btnGoButton"] = _btnGoButton;

				// The key names the same controller and action that the click trigger calls.
				this.GetServiceActionConfiguration(new [] {"EmailContentManagementBulkAction.QuickSearchAjax"}, _btnGoButton);
				}
		}

		/// <summary>
		/// Sets up the advanced-search button once, in the same pattern as the quick-search button,
		/// but the trigger targets AdvancedSearchAjax with a larger argument set.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{		
			// The same once-only guard applies: a non-null _btnSearchButton skips every step
			// below.
			if(_btnSearchButton == null) 
			{
				_btnSearchButton = new MVCViewButton("Community.Events.EmailContentManagementBulkAction.btnSearchButton") 
				{
					Controller = this,	Id = "btnSearchButton", CssClass = "btn btn-main btn-sm"					, HelpText = new StringValueWrapper("Go"), Title = new StringValueWrapper("Go")					, Text = new StringValueWrapper("Go")				};
				// This branch matches the quick-search button and writes the format values as JSON
				// into data-sentencevalues.
				if(_btnSearchButton.Text is StringFormatValueWrapper) 
				{
					List<object> formatValues = new List<object>();
					var sText = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach (var value in sText.Values) 
					{
						formatValues.Add(
						new 
						{
							TermCode= string.Empty, 
							Name= value.HasValue ? value.Value : string.Empty,
						});
					}
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);

				}

					// Paging, ordering and searchExecuted values are snapshots taken from the
					// model now. SearchCriteria.Value is dereferenced for OrderParam, so
					// SearchCriteria must have a value when this runs. displayAdvancedParams is a
					// literal jQuery expression with encoding turned off, so it is sent as script
					// that checks whether #trAdvancedSearchParams is visible. The text and
					// date-box fields are read through lambdas and URI-encoded.
					_btnSearchButton.OnClick.Add(
						new MVCViewElementCallActionTrigger()
						{
							AreaName = AREA_NAME, ControllerName = "EmailContentManagementBulkAction", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new []
								{
								
								new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())},
								new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString())},
								
								new MVCViewArgument()
								{
								 Name ="allWords2Search", Value = 
								  new MVCViewFormElementArgumentValue()
								  {
								  	AddEncodeUri = true, Element = () => _txtAllWords2SearchAdvanced 	}},
								new MVCViewArgument(){Name = "pageNumber", Value = new StringValueWrapper(base.Model.PageNumber.ToString())},
								new MVCViewArgument(){Name = "startIndex", Value = new StringValueWrapper(base.Model.StartIndex.ToString())},
								new MVCViewArgument(){Name = "endIndex", Value = new StringValueWrapper(base.Model.EndIndex.ToString())},
								new MVCViewArgument(){Name = "currentPagingStyle", Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())},
								new MVCViewArgument(){Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }, AvoidEncode = true},
								new MVCViewArgument(){Name = "orderParam", Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())},
								new MVCViewArgument(){Name = "searchExecuted", Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())},
								new MVCViewArgument()
								{
								 Name ="name", Value = 
								  new MVCViewFormElementArgumentValue()
								  {
								  	AddEncodeUri = true, Element = () => _txtName 	}},
								new MVCViewArgument()
								{
								 Name ="description", Value = 
								  new MVCViewFormElementArgumentValue()
								  {
								  	AddEncodeUri = true, Element = () => _txtDescription 	}},
								new MVCViewArgument()
								{
								 Name ="bodyHTMLCode", Value = 
								  new MVCViewFormElementArgumentValue()
								  {
								  	AddEncodeUri = true, Element = () => _txtBodyHTMLCode 	}},
								new MVCViewArgument()
								{
								 Name ="templateName", Value = 
								  new MVCViewFormElementArgumentValue()
								  {
								  	AddEncodeUri = true, Element = () => _txtTemplateName 	}},
								new MVCViewArgument()
								{
								 Name ="language", Value = 
								  new MVCViewFormElementArgumentValue()
								  {
								  	AddEncodeUri = true, Element = () => _txtLanguage 	}},
								new MVCViewArgument()
								{
								 Name ="titleHTMLCode", Value = 
								  new MVCViewFormElementArgumentValue()
								  {
								  	AddEncodeUri = true, Element = () => _txtTitleHTMLCode 	}},
								new MVCViewArgument()
								{
								 Name ="createDate", Value = 
								  new MVCViewFormElementArgumentValue()
								  {
								  	AddEncodeUri = true, Element = () => _dtmbCreateDate 	}},
								new MVCViewArgument()
								{
								 Name ="versionDate", Value = 
								  new MVCViewFormElementArgumentValue()
								  {
								  	AddEncodeUri = true, Element = () => _dtmbVersionDate 	}},
								}),
						});

				// The button is stored in ViewData under "btnSearchButton", matching its Id.
				ViewData["btnSearchButton"] = _btnSearchButton;

				// The key again matches the controller and action in the click trigger, here
				// AdvancedSearchAjax.
				this.GetServiceActionConfiguration(new [] {"EmailContentManagementBulkAction.AdvancedSearchAjax"}, _btnSearchButton);
				}
		}		
	}
}
