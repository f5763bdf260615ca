/*
 * Partial controller code that names the area and controller, and lazily builds three elements for
 * the tip search page: a button that runs a quick search, a button that runs an advanced search,
 * and a link that switches the two parameter panels. Each Initialize method builds its element
 * only while the backing field is null, so repeated calls reuse the first instance and do not add
 * its click triggers twice. The buttons send Ajax GET requests whose arguments come from the model
 * and from form fields, while the link only runs browser-side calls. Each finished element is
 * stored in ViewData under its id and passed to GetServiceActionConfiguration with an action key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.Mvc.Community.Advertising.Models;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{ 
    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementModel>
    {
        /// <summary>
        /// Returned by AreaName. The trigger AreaName values below repeat the literal, so changing
        /// this constant does not change them.
        /// </summary>
        private const string AREA_NAME = "Advertising";


        public override String AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override String ControllerName
        {
            get
            {
                return @"SmartyTipManagement";
            }
        }



        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                // One wrapper feeds HelpText, Title and Text, so all three always show the same
                // string.
                StringValueWrapper helpTextWrapper = new StringValueWrapper(@"Search");
                _btnGoButton = new MVCViewButton(@"Community.Advertising.SmartyTipManagement.btnGoButton")
                {
                    
                    Controller = this,
                    
                    Id = @"btnGoButton",
                    CssClass = @"btn btn-main btn-sm",
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = helpTextWrapper,
		 };
 // Applies only when Text is a format wrapper. Each format value becomes an object with an empty
 // name, and a value without content becomes an empty string. For example, values "a" and an empty
 // one serialize to [{name:"",value:"a"},{name:"",value:""}] in the data-sentencevalues attribute.
 if (_btnGoButton.Text is StringFormatValueWrapper)
    {
        var values = new List<object>();
        var format = _btnGoButton.Text as StringFormatValueWrapper;
        foreach (var word in format.Values)
        {
            values.Add(new
            {
                name = string.Empty,
                value = word.HasValue ? word.Value : string.Empty
            });
        }

        _btnGoButton.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);    
    }
                // Clicking sends an Ajax GET to QuickSearchAjax and blocks the form while the
                // request runs. Perspective and initAction are turned into strings now, at build
                // time, so later model changes are not sent. allWords2Search is read from the text
                // box when the click happens, through the delegate, and is URI-encoded.
                // displayAdvancedParams is always "false" for this button.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger(){
                	AreaName = @"Advertising",
                	ControllerName = @"SmartyTipManagement",
                	ActionName = @"QuickSearchAjax",
                	UseAjax = true,
                	BlockForm = true,
                	Method = HttpVerbs.Get,
                	Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                	{
                		new MVCViewArgument() { Name = @"perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                		new MVCViewArgument() { Name = @"initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                		new MVCViewArgument() { Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2Search, AddEncodeUri = true }},
                		new MVCViewArgument() { Name =@"displayAdvancedParams", Value = new StringValueWrapper(@"false")},
                	})
                }
         );
		 // Stored under the element id, which is the key the view uses to find the element.
		 ViewData[@"btnGoButton"] = _btnGoButton;
                    // The key has the form Controller.Action and matches the action this button
                    // calls.
                    GetServiceActionConfiguration(new [] { @"SmartyTipManagement.QuickSearchAjax" }, _btnGoButton);

            }
        }


        /// <summary>
        /// Follows the same lazy pattern as the quick-search button, but targets AdvancedSearchAjax
        /// and sends the full criteria and paging state.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (_btnSearchButton == null)
            {
                StringValueWrapper helpTextWrapper = new StringValueWrapper(@"Go");
                _btnSearchButton = new MVCViewButton(@"Community.Advertising.SmartyTipManagement.btnSearchButton")
                {
                    
                    Controller = this,
                    
                    Id = @"btnSearchButton",
                    CssClass = @"btn btn-main btn-sm",
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = helpTextWrapper,
		 };
 if (_btnSearchButton.Text is StringFormatValueWrapper)
    {
        var values = new List<object>();
        var format = _btnSearchButton.Text as StringFormatValueWrapper;
        foreach (var word in format.Values)
        {
            values.Add(new
            {
                name = string.Empty,
                value = word.HasValue ? word.Value : string.Empty
            });
        }

        _btnSearchButton.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);    
    }
                // Page number, start and end index, paging style, order parameter and the
                // searchExecuted flag are all captured as strings when the button is built.
                // SearchCriteria.Value must therefore be non-null at that point, or reading
                // OrderParam throws. displayAdvancedParams is a jQuery expression left unencoded
                // and run in the browser, so the server learns whether the advanced panel is
                // visible at click time. Title, tipDescription (a hidden field), languageCode and
                // state are read from their form elements at click time.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger(){
                	AreaName = @"Advertising",
                	ControllerName = @"SmartyTipManagement",
                	ActionName = @"AdvancedSearchAjax",
                	UseAjax = true,
                	BlockForm = true,
                	Method = HttpVerbs.Get,
                	Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                	{
                		new MVCViewArgument() { Name = @"perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                		new MVCViewArgument() { Name = @"initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                		new MVCViewArgument() { Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true }},
                		new MVCViewArgument() { Name =@"pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
                		new MVCViewArgument() { Name =@"startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
                		new MVCViewArgument() { Name =@"endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
                		new MVCViewArgument() { Name =@"currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                		new MVCViewArgument() { Name =@"displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},
                		new MVCViewArgument() { Name =@"orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                		new MVCViewArgument() { Name =@"searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
                		new MVCViewArgument() { Name = @"title", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtTitle, AddEncodeUri = true }},
                		new MVCViewArgument() { Name = @"tipDescription", Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnTipDescription, AddEncodeUri = true }},
                		new MVCViewArgument() { Name = @"languageCode", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtLanguageCode, AddEncodeUri = true }},
                		new MVCViewArgument() { Name = @"state", Value = new MVCViewFormElementArgumentValue() { Element = () => _selState, AddEncodeUri = true }},
                	})
                }
         );
		 // Stored under the element id for the view to render.
		 ViewData[@"btnSearchButton"] = _btnSearchButton;
                    // Registers this button with the key of the advanced search action it calls.
                    GetServiceActionConfiguration(new [] { @"SmartyTipManagement.AdvancedSearchAjax" }, _btnSearchButton);

            }
        }


        /// <summary>
        /// Builds the link that switches between the simple and advanced search panels without
        /// calling the server.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                StringValueWrapper helpTextWrapper = new StringValueWrapper(@"(Back to simple search)");
                _lnkCollapseFields = new MVCViewLink(@"Community.Advertising.SmartyTipManagement.lnkCollapseFields")
                {
                    
                    Controller = this,
                    
                    Id = @"lnkCollapseFields",
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = helpTextWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
		 };
 if (_lnkCollapseFields.Text is StringFormatValueWrapper)
    {
        var values = new List<object>();
        var format = _lnkCollapseFields.Text as StringFormatValueWrapper;
        foreach (var word in format.Values)
        {
            values.Add(new
            {
                name = string.Empty,
                value = word.HasValue ? word.Value : string.Empty
            });
        }

        _lnkCollapseFields.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);    
    }
                // Two toggleVisibility calls run in order on each click, one for the quick panel
                // and one for the advanced panel. When one panel is shown and the other hidden, a
                // click swaps them.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                	MethodName = @"toggleVisibility",
                	Arguments = new MVCViewArgumentCollection(
                		new MVCViewArgument
                		{
                			Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams")
                		}
                	)
                });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                	MethodName = @"toggleVisibility",
                	Arguments = new MVCViewArgumentCollection(
                		new MVCViewArgument
                		{
                			Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")
                		}
                	)
                });
                    // This link has no server action, so its configuration key is the plain name
                    // toggleadvancedsearch rather than Controller.Action.
                    GetServiceActionConfiguration(new [] { @"toggleadvancedsearch" }, _lnkCollapseFields);
		 // Stored under the link id for the view to render.
		 ViewData[@"lnkCollapseFields"] = _lnkCollapseFields;

            }
        }

    }
}
