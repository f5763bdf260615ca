/*
 * Builds and caches three view elements for the bulk-action event subscription search screen: a
 * search button and two links that switch between the quick and advanced search panels. Each
 * initializer creates its element only when the backing field is still null, then places it in
 * ViewData so the view can render it. The button posts the current paging, ordering and
 * perspective state from Model, along with the values of the search form fields, to the
 * AdvancedSearchAjax action. The two links only toggle the visibility of the two search rows in
 * the browser.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DataModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Translator.Mvc.Services;
using Fenlalio.Translator.Services.Contracts.Services;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel>
    {
        /// <summary>
        /// Repeated calls reuse the cached button. The Model values passed as arguments are
        /// therefore those present on the first call, not on later ones.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            //Only create it if it is not defined already.
            if (_btnSearchButton == null)
            {
                // One wrapper instance supplies the help text, the title and the visible text, so
                // all three show the same label.
                StringValueWrapper lblGo = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("Community.Events.EventSubscriptionCommunityManagementBulkAction.btnSearchButton") { Controller = this, Id = "btnSearchButton", CssClass = "btn btn-main btn-sm", HelpText = lblGo, Title = lblGo, Text = lblGo };
                // When the text is a format wrapper, its format values are written into the
                // data-sentencevalues attribute as a JSON list of Key/Value pairs, each with an
                // empty key.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (var element in stringFormatWrapper.Values)
                    {
                        // A value that is missing becomes an empty string. For example, format
                        // values "3" and no-value give [{Key:"",Value:"3"},{Key:"",Value:""}].
                        values.Add(new { Key = String.Empty, Value = element.HasValue ? element.Value : string.Empty });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Adds a GET Ajax call to AdvancedSearchAjax that blocks the form while it runs.
                // Perspective, init action, paging, order and search-executed are turned into
                // fixed strings at this point. The form-element arguments hold lambdas, so their
                // fields are read only when the lambdas are invoked and need not be initialized
                // yet. displayAdvancedParams is raw script, unencoded, that reports whether the
                // advanced row is visible. The cast on SearchCriteria.Value throws if the criteria
                // are not the indexed-search query parameters model.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "EventSubscriptionCommunityManagementBulkAction", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name="perspective",Value=new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name="initAction",Value=new StringValueWrapper(Model.InitAction.ToString())},new MVCViewArgument(){Name="allWords2Search",Value=new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true }},new MVCViewArgument(){Name="pageNumber",Value=new StringValueWrapper(Model.PageNumber.ToString())},new MVCViewArgument(){Name="startIndex",Value=new StringValueWrapper(Model.StartIndex.ToString())},new MVCViewArgument(){Name="endIndex",Value=new StringValueWrapper(Model.EndIndex.ToString())},new MVCViewArgument(){Name="currentPagingStyle",Value=new StringValueWrapper(Model.CurrentPagingStyle.ToString())},new MVCViewArgument(){Name="displayAdvancedParams",Value=new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},new MVCViewArgument(){Name="orderParam",Value=new StringValueWrapper(((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())},new MVCViewArgument(){Name="searchExecuted",Value=new StringValueWrapper(Model.SearchExecuted.ToString())},new MVCViewArgument(){Name="name",Value=new MVCViewFormElementArgumentValue() { Element = () => _txtName, AddEncodeUri = true }},new MVCViewArgument(){Name="eventName",Value=new MVCViewFormElementArgumentValue() { Element = () => _txtEventName, AddEncodeUri = true }},new MVCViewArgument(){Name="description",Value=new MVCViewFormElementArgumentValue() { Element = () => _txtDescription, AddEncodeUri = true }},new MVCViewArgument(){Name="jobType",Value=new MVCViewFormElementArgumentValue() { Element = () => _selJobType, AddEncodeUri = true }},new MVCViewArgument(){Name="beginDate",Value=new MVCViewFormElementArgumentValue() { Element = () => _dtmbBeginDate, AddEncodeUri = true }},new MVCViewArgument(){Name="endDate",Value=new MVCViewFormElementArgumentValue() { Element = () => _dtmbEndDate, AddEncodeUri = true }},new MVCViewArgument(){Name="state",Value=new MVCViewFormElementArgumentValue() { Element = () => _selState, AddEncodeUri = true }}})});
            }
            // Runs on every call, including when the button is reused, so ViewData always holds
            // the element for the current request.
            ViewData["btnSearchButton"] = _btnSearchButton;
            // Unlike the two link initializers, this runs outside the null guard, so it repeats on
            // each call and applies to a cached button too.
            GetServiceActionConfiguration(new List<String>{"EventSubscriptionCommunityManagementBulkAction.AdvancedSearchAjax"}, _btnSearchButton);
        }
        /// <summary>
        /// Builds the link that returns from advanced search to simple search. Its click handlers
        /// and service configuration are set up only when the link is first created.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            //Only create it if it is not defined already.
            if (_lnkCollapseFields == null)
            {
                StringValueWrapper lblBackToSimpleSearch = new StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is a delegate that always yields false, so the link opens in the
                // same window.
                _lnkCollapseFields = new MVCViewLink("Community.Events.EventSubscriptionCommunityManagementBulkAction.lnkCollapseFields") { Controller = this, Id = "lnkCollapseFields", HelpText = lblBackToSimpleSearch, Title = lblBackToSimpleSearch, Text = lblBackToSimpleSearch, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false) };
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (var element in stringFormatWrapper.Values)
                    {
                        values.Add(new { Key = String.Empty, Value = element.HasValue ? element.Value : string.Empty });
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Both rows are toggled, one per trigger. If exactly one row is visible, a click
                // swaps which search panel is shown.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName="toggleVisibility", Arguments=new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Value=new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName="toggleVisibility", Arguments=new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Value=new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // Inside the guard, so this configuration is applied only when the link is first
                // created.
                GetServiceActionConfiguration(new List<String>{"toggleadvancedsearch"}, _lnkCollapseFields);
            }
            // Stored on every call, so a link cached by an earlier call is still exposed to the
            // view.
            ViewData["lnkCollapseFields"] = _lnkCollapseFields;
        }
        /// <summary>
        /// Has the same toggle behavior as the collapse link. It differs only in its label, its id
        /// and the AdvancedSearchText CSS class.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            //Only create it if it is not defined already.
            if (_lnkAdvancedSearch == null)
            {
                StringValueWrapper lblAdvancedSearch = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("Community.Events.EventSubscriptionCommunityManagementBulkAction.lnkAdvancedSearch") { Controller = this, Id = "lnkAdvancedSearch", CssClass = "AdvancedSearchText", HelpText = lblAdvancedSearch, Title = lblAdvancedSearch, Text = lblAdvancedSearch, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false) };
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var element in stringFormatWrapper.Values)
                    {
                        values.Add(new { Key = String.Empty, Value = element.HasValue ? element.Value : string.Empty });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The triggers are the same two as on the collapse link, so the two links act as
                // opposite ends of one switch.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName="toggleVisibility", Arguments=new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Value=new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName="toggleVisibility", Arguments=new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Value=new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // Uses the same toggleadvancedsearch key as the collapse link, so both links are
                // configured together.
                GetServiceActionConfiguration(new List<String>{"toggleadvancedsearch"}, _lnkAdvancedSearch);
            }
            // Stored on every call, as with the other two elements.
            ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
        }


    }
}
