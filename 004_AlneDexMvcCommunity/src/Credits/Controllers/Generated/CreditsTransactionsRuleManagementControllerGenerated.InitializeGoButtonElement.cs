/*
 * Lazily builds the "Go" button element for the credits transaction rule management page. On the
 * first call it creates the button and attaches two click triggers in order: a JavaScript
 * setVisibility call, then an Ajax GET to the QuickSearch action that carries the search text box
 * value. It then stores the button in ViewData and passes it to GetServiceActionConfiguration.
 * Later calls change nothing while the field is set.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.CommonBusiness.Mvc;

using AlneDex.Mvc.Community.Credits.Models;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated {
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleManagementModel> {

        /// <summary>
        /// Initializes all configuration for element MVC::btnGoButton
        /// </summary>
        public virtual void InitializeGoButtonElement() {
            // This null check builds the button only once per controller instance, so repeated
            // calls never add its click triggers a second time.
            if ((this._btnGoButton == null)) {
                // HelpText, Title and Text all share this one wrapper instance, so they all show
                // the same "Go" string.
                var loc_temp_001 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");
                this._btnGoButton = new MVCViewButton("Community.Credits.CreditsTransactionsRuleManagement.btnGoButton") {
                        Controller = this, 
                        Id = "btnGoButton", 
                        CssClass = "btn btn-sm btn-main", 
                        HelpText = loc_temp_001, 
                        Title = loc_temp_001, 
                        Text = loc_temp_001};
                // Only when Text is a format wrapper are its values serialized into the
                // data-sentencevalues attribute.
                if ((this._btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> loc_temp_002 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper loc_temp_003 = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._btnGoButton.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in loc_temp_003.Values) {
                        // Each entry has an empty name. A value with no HasValue is written as an
                        // empty string, so the list keeps one entry per format value, in order.
                        loc_temp_002.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }
                    this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(loc_temp_002);
                }
                // This trigger is added first, so on click it runs before the Ajax call. It passes
                // the literal id "searchResultFriendlyText" and true to setVisibility.
                this._btnGoButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "setVisibility", 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        Value = new MVCViewLiteralArgumentValue() {
                                                Value = "searchResultFriendlyText"}}, 
                                new MVCViewArgument() {
                                        Value = new MVCViewLiteralArgumentValue() {
                                                Value = true}}})});
                // The QuickSearch trigger is appended to the same OnClick collection, after
                // setVisibility.
                MVCViewElementTriggerCollection loc_temp_004 = this._btnGoButton.OnClick;
                MVCViewElementCallActionTrigger loc_temp_005 = new MVCViewElementCallActionTrigger();
                loc_temp_005.AreaName = AREA_NAME;
                loc_temp_005.ControllerName = "CreditsTransactionsRuleManagement";
                loc_temp_005.ActionName = "QuickSearch";
                loc_temp_005.UseAjax = true;
                loc_temp_005.BlockForm = true;
                // Because this is a GET, the argument travels in the query string, and
                // AddEncodeUri asks for the value to be URI-encoded.
                loc_temp_005.Method = HttpVerbs.Get;
                loc_temp_005.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                                Name = "allWords2Search", 
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => {
                                            // The lambda reads the text box field only when the
                                            // argument is evaluated, so that field may still be
                                            // unset when this method runs.
                                            return this._txtAllWords2Search;
                                        }, 
                                        AddEncodeUri = true}}});
                loc_temp_004.Add(loc_temp_005);
                // The key matches the button Id, so the view can look the element up by that name.
                this.ViewData["btnGoButton"] = this._btnGoButton;
                this.GetServiceActionConfiguration(new string[] {
                            "CreditsTransactionsRuleManagement.QuickSearch"}, this._btnGoButton);
            }
        }
    }
}
