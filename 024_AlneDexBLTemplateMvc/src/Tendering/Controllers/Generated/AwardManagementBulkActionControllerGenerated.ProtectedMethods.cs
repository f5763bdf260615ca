/*
 * Builds, on first call, three view elements for the award management bulk action page: a
 * quick-search button, an advanced-search button and a link that flips the quick and advanced
 * search panels. Each initializer returns at once when its field is already set, so repeated calls
 * reuse one element instead of stacking more click triggers on it. The two buttons send AJAX GET
 * requests to QuickSearchAjax and AdvancedSearchAjax with values taken from Model and from form
 * elements. Each element is stored in ViewData under its Id and handed to
 * GetServiceActionConfiguration with the action key it relates to.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AwardManagementBulkActionModel>
    {
        #region Protected Methods
        public virtual void InitializeGoButtonElement()
        {
            // Without this guard a second call would replace the button and leave a fresh OnClick
            // list, and any element already placed in ViewData would no longer match the field.
            if (_btnGoButton != null)
            {
                return;
            }

            // One wrapper serves as help text, title and visible text, so changing this string
            // changes all three.
            StringValueWrapper helpText = new StringValueWrapper("Search");
            
            // The dotted name goes to the constructor, while Id below is the short form that also
            // serves as the ViewData key.
            _btnGoButton = new MVCViewButton("BusinessLine.Tendering.AwardManagementBulkAction.btnGoButton");
            _btnGoButton.Controller = this;
            _btnGoButton.Id = "btnGoButton";
            _btnGoButton.CssClass = "btn btn-main btn-sm";
            _btnGoButton.HelpText = helpText;
            _btnGoButton.Title = helpText;

            _btnGoButton.Text = helpText;
            
            
            // Add sentence contructors if the text of the element is a sentence constructor
            if (_btnGoButton.Text is StringFormatValueWrapper)
            {
                // Each format parameter becomes a {key, value} pair with an empty key, and a
                // parameter without a value gives an empty string, so the array keeps one entry
                // per parameter in order; two parameters "A" and an unset one give
                // [{key:"",value:"A"},{key:"",value:""}].
                List<object> parameterValues = new List<object>();
                StringFormatValueWrapper wrapper = _btnGoButton.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> parameter in wrapper.Values)
                {
                    parameterValues.Add(new {key = string.Empty, value = parameter.HasValue ? parameter.Value : string.Empty});
                }
                // The list is serialized for use as an HTML attribute value rather than as raw
                // JSON.
                _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterValues);
            }
            
            // The trigger posts nothing; with Method set to GET the arguments travel in the query
            // string, and BlockForm blocks the form while the AJAX call runs.
            MVCViewElementCallActionTrigger callAction = new MVCViewElementCallActionTrigger();
            callAction.AreaName = AREA_NAME;
            callAction.ControllerName = "AwardManagementBulkAction";
            callAction.ActionName = "QuickSearchAjax";
            callAction.UseAjax = true;
            callAction.BlockForm = true;
            callAction.Method = System.Web.Mvc.HttpVerbs.Get;
            // perspective and initAction are turned into strings now, so they hold the Model
            // values at the time of this call, while allWords2Search is taken from the text box
            // through a lambda that is evaluated later; that lambda lets this run before
            // _txtAllWords2Search is set.
            callAction.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
    new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(                Model.CurrentPerspective.ToString()) },
    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(                Model.InitAction.ToString()) },
    new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true } },
    new MVCViewArgument { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
});
            // This trigger is the button's only click action, since the guard above stops a second
            // one being added.
            _btnGoButton.OnClick.Add(callAction);

            #region Complex Object Metadata
            
            // Views find the button under the same name as its Id.
            ViewData["btnGoButton"] = _btnGoButton;

            // The key matches the trigger's controller and action names joined by a dot.
            GetServiceActionConfiguration(new List<string>() {
         "AwardManagementBulkAction.QuickSearchAjax",
}, _btnGoButton);
            

            #endregion


        }
        public virtual void InitializeSearchButtonElement()
        {
            if (_btnSearchButton != null)
            {
                return;
            }

            // Same layout as the quick-search button: one wrapper used for help text, title and
            // text.
            StringValueWrapper helpText = new StringValueWrapper("Go");
            
            _btnSearchButton = new MVCViewButton("BusinessLine.Tendering.AwardManagementBulkAction.btnSearchButton");
            _btnSearchButton.Controller = this;
            _btnSearchButton.Id = "btnSearchButton";
            _btnSearchButton.CssClass = "btn btn-main btn-sm";
            _btnSearchButton.HelpText = helpText;
            _btnSearchButton.Title = helpText;

            _btnSearchButton.Text = helpText;
            
            
            // Add sentence contructors if the text of the element is a sentence constructor
            if (_btnSearchButton.Text is StringFormatValueWrapper)
            {
                // Same sentence-value serialization as for the quick-search button.
                List<object> parameterValues = new List<object>();
                StringFormatValueWrapper wrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> parameter in wrapper.Values)
                {
                    parameterValues.Add(new {key = string.Empty, value = parameter.HasValue ? parameter.Value : string.Empty});
                }
                _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterValues);
            }
            
            // Reuses the quick-search trigger setup but calls AdvancedSearchAjax with the full
            // criteria and paging state.
            MVCViewElementCallActionTrigger callAction = new MVCViewElementCallActionTrigger();
            callAction.AreaName = AREA_NAME;
            callAction.ControllerName = "AwardManagementBulkAction";
            callAction.ActionName = "AdvancedSearchAjax";
            callAction.UseAjax = true;
            callAction.BlockForm = true;
            callAction.Method = System.Web.Mvc.HttpVerbs.Get;
            // The Model values here are fixed when this runs, so later changes to page number,
            // indexes or order are not picked up unless the element is rebuilt.
            // Model.SearchCriteria.Value is dereferenced, so it must be set before this call or it
            // throws. displayAdvancedParams is a jQuery expression evaluated in the browser,
            // marked AvoidEncode so it runs as code instead of being sent as text. The five
            // criteria fields are read from their form elements through lambdas, each URI-encoded.
            callAction.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
    new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(                Model.CurrentPerspective.ToString()) },
    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(                Model.InitAction.ToString()) },
    new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } },
    new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(                Model.PageNumber.ToString()) },
    new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(                Model.StartIndex.ToString()) },
    new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(                Model.EndIndex.ToString()) },
    new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(                Model.CurrentPagingStyle.ToString()) },
    new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
    new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(                Model.SearchCriteria.Value.OrderParam.ToString()) },
    new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(                Model.SearchExecuted.ToString()) },
    new MVCViewArgument { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue { Element = () => _txtUniqueIdentifier, AddEncodeUri = true } },
    new MVCViewArgument { Name = "buyerDossierUniqueIdentifier", Value = new MVCViewFormElementArgumentValue { Element = () => _txtBuyerDossierUniqueIdentifier, AddEncodeUri = true } },
    new MVCViewArgument { Name = "requestUniqueIdentifier", Value = new MVCViewFormElementArgumentValue { Element = () => _txtRequestUniqueIdentifier, AddEncodeUri = true } },
    new MVCViewArgument { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateFrom, AddEncodeUri = true } },
    new MVCViewArgument { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateTo, AddEncodeUri = true } }
});
            // Added once, like the quick-search trigger, because of the guard at the top.
            _btnSearchButton.OnClick.Add(callAction);

            #region Complex Object Metadata
            
            // Stored under its Id, as with the other button.
            ViewData["btnSearchButton"] = _btnSearchButton;

            // Key names the advanced action, matching the trigger above.
            GetServiceActionConfiguration(new List<string>() {
         "AwardManagementBulkAction.AdvancedSearchAjax",
}, _btnSearchButton);
            

            #endregion


        }
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields != null)
            {
                return;
            }

            // One wrapper again drives help text, title and link text.
            StringValueWrapper helpText = new StringValueWrapper("(Back to simple search)");
            
            _lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.AwardManagementBulkAction.lnkCollapseFields");
            _lnkCollapseFields.Controller = this;
            _lnkCollapseFields.Id = "lnkCollapseFields";
            _lnkCollapseFields.HelpText = helpText;
            _lnkCollapseFields.Title = helpText;

            _lnkCollapseFields.Text = helpText;
            // Wrapped in a delegate that always yields false, so the link opens in the same
            // window.
            _lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            
            // Add sentence contructors if the text of the element is a sentence constructor
            if (_lnkCollapseFields.Text is StringFormatValueWrapper)
            {
                // Same sentence-value serialization as for the buttons.
                List<object> parameterValues = new List<object>();
                StringFormatValueWrapper wrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> parameter in wrapper.Values)
                {
                    parameterValues.Add(new {key = string.Empty, value = parameter.HasValue ? parameter.Value : string.Empty});
                }
                _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterValues);
            }
            
            // The two triggers run in the order added, each flipping one panel row; when exactly
            // one row is visible before the click, the other is visible after it.
            _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
{
    MethodName = "toggleVisibility",
    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
        new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}
    })
});
// Second toggle for the advanced row; removing it would leave both rows hidden or both shown after
// a click.
_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
{
    MethodName = "toggleVisibility",
    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
        new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}
    })
});

            #region Complex Object Metadata
            // The link uses a lower-case key that is not in Controller.Action form, and here
            // configuration runs before the ViewData store, the reverse of the buttons.
            GetServiceActionConfiguration(new List<string>() {
         "toggleadvancedsearch",
}, _lnkCollapseFields);

            // Stored under its Id so the view can render the link.
            ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            #endregion


        }
        #endregion
    }

}
