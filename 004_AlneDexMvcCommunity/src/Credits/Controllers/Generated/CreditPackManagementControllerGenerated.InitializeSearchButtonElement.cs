/*
 * Lazily builds the "Go" button of the advanced search for credit packages, the first time it is
 * asked for. The button carries two click triggers. One calls the client method setVisibility on
 * searchResultFriendlyText. The other sends the advanced-search form fields by AJAX GET to the
 * CreditPackManagement AdvancedSearch action. The finished button is cached in the
 * _btnSearchButton field, stored in ViewData under its Id, and then passed with the action name
 * "CreditPackManagement.AdvancedSearch" to GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.Translator.Common;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.Mvc.Community.Credits.Models;
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated {
    ///<summary>
    ///Advanced search for credit packages
    ///</summary>
    public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<CreditPackManagementModel> {
        /// <summary>
        /// Virtual, so a derived controller can override how the search button is built; the base
        /// body does all its work only while the cached field is still null.
        /// </summary>
        public virtual void InitializeSearchButtonElement() {
            // The null check makes later calls do nothing, so the click triggers are added only
            // once and the ViewData entry is set only once for as long as this controller instance
            // keeps the field.
            if (this._btnSearchButton == null) {
                // One wrapper around the literal "Go" serves as the button's help text, title and
                // visible text, so the three show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");
                // The string passed to the constructor is a dotted path made of area, feature,
                // controller and element name, while Id is the short element name; Controller ties
                // the element back to this controller.
                this._btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Credits.CreditPackManagement.btnSearchButton") {
                        Controller = this,
                        Id = "btnSearchButton",
                        CssClass = "btn btn-sm btn-main",
                        HelpText = HelpText,
                        Title = HelpText,
                        Text = HelpText};
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper; with
                // the plain StringValueWrapper assigned just above, the test depends on how those
                // wrapper types relate.
                if ((this._btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    // The list of anonymous objects is built here so it can be serialized in a
                    // single call into one HTML attribute.
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    // The as-cast is non-null here because the is-test above already matched the
                    // same Text value.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper StringFormatValueWrapperExpression = (this._btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // There is one entry per format value, in the order Values yields them; if
                    // Values is empty, the attribute below is still written from an empty list.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _value in StringFormatValueWrapperExpression.Values) {
                        // Each entry has an empty key and takes the value's text as its style, or
                        // an empty string when the value has none; for example, two values "bold"
                        // and unset give style "bold" and style "".
                        sentenceValues.Add(new {
                                    key = string.Empty,
                                    style = _value.HasValue ? _value.Value : string.Empty});
                    }
                    // The list is written under the data-sentencevalues attribute, which lets
                    // client-side script read the format values from the rendered button.
                    this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // This trigger is added to OnClick before the server call below, so in the OnClick
                // list the result area is made visible ahead of the search request.
                this._btnSearchButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "setVisibility",
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                                // Both arguments are literals fixed when the page is
                                                // built: the element name "searchResultFriendlyText"
                                                // and the flag true.
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                        Value = "searchResultFriendlyText"}},
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                                        Value = true}}})});
                // The search request goes to AdvancedSearch in this controller's AREA_NAME as an
                // AJAX GET, with BlockForm set while it runs; each argument name below becomes a
                // request parameter.
                this._btnSearchButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = "CreditPackManagement",
                            ActionName = "AdvancedSearch",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                                // Each form-element argument reads its field through
                                                // a lambda, so the field is looked up when the
                                                // argument value is evaluated, not now. Fields that
                                                // are still null at this point are therefore no
                                                // problem, as long as they are set before then.
                                                // AddEncodeUri is set on every one of these
                                                // form-element arguments. The closing orderParam
                                                // argument is different: it is read from
                                                // Model.SearchCriteria.Value right away, so Model
                                                // and its SearchCriteria must already be set when
                                                // this method runs.
                                                Name = "allWords2Search",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _txtAllWords2SearchAdvanced,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "exactPhrase2Search",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _txtExactPhrase2Search,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "oneOrMoreWords2Search",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _txtOneOrMoreWords2Search,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "wordsToExclude2Search",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _txtWordsToExclude2Search,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "packName",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _txtPackName,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "description",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _txtDescription,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "nrCreditsLower",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _txtNrCreditsLower,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "nrCreditsUpper",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _txtNrCreditsUpper,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "packPrice",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _txtPackPrice,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "nrDaysLower",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _txtNrDaysLower,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "nrDaysUpper",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _txtNrDaysUpper,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "creditsType",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _selCreditsType,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "status",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _selStatus,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "startDate",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _dtbStartDate,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "endDate",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = () => _dtbEndDate,
                                                        AddEncodeUri = true,}},
                                        new MVCViewArgument() {
                                                Name = "orderParam",
                                                Value = Model.SearchCriteria.Value.OrderParam,},})});
                // The ViewData key matches the button's Id, so a view can fetch the same instance
                // by that name.
                this.ViewData["btnSearchButton"] = _btnSearchButton;
                // This runs last, after every trigger is attached, and hands the finished button
                // to GetServiceActionConfiguration together with the service action name it
                // invokes.
                this.GetServiceActionConfiguration(new string[] {
                                "CreditPackManagement.AdvancedSearch"}, _btnSearchButton);
            }
        }
    }
}
