/*
 * Builds, on demand, two view elements for the data sheet template bulk-action management screen:
 * a search button and a link that leaves advanced search. Each public virtual initializer builds
 * its element only while the backing field is still null. It then uses one text wrapper for help
 * text, title and text, and copies format values into a data-sentencevalues attribute when that
 * text is a StringFormatValueWrapper. Next it attaches click triggers, publishes the element in
 * ViewData and hands it to GetServiceActionConfiguration with an action key. Model must already be
 * populated before InitializeSearchButtonElement runs, because it reads Model.CurrentPerspective,
 * InitAction, the paging values, SearchExecuted and Model.SearchCriteria.Value.OrderParam while
 * building the trigger.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Recipes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.CallActionGenerators;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.SharedLib.FormManagers.Elements;
using Fenlalio.CommonLibrary.SharedLib.Translator;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Errors;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.List;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcLib.Services.Executer;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;

namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    /// <summary>
    /// Represents the class that provides management actions for data sheet templates
    /// </summary>
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
    {
        #region Public Methods
        #region BtnSearchButton
        /// <summary>
        /// This method is meant to initialize the configuration for the button control: BtnSearchButton.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // A field that is already assigned, for example by a subclass override before this
            // base method runs, is kept untouched, and calling this method again does nothing.
            if (_btnSearchButton == null) //to allow it to be overriden
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same literal.
                var defaultHelpTextWrapper = new StringValueWrapper("Go");

                // The first constructor argument is a dotted key scoped by area, controller and
                // element id. The same id is reused below as the ViewData key.
                _btnSearchButton = new MVCViewButton("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = defaultHelpTextWrapper,
                    Title = defaultHelpTextWrapper, Text = defaultHelpTextWrapper,
                };
                // The explicit cast throws InvalidCastException if Text holds a value that is not
                // a StringValueWrapper, and yields null if Text is null. The null case is why the
                // check below tests for null.
                var txtAllWords2SearchAdvancedElement = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)_btnSearchButton.Text;
                // The sentence-value attribute is written only when the text carries format
                // values. A plain StringValueWrapper leaves the element without a
                // data-sentencevalues attribute.
                if (txtAllWords2SearchAdvancedElement != null && txtAllWords2SearchAdvancedElement is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sfvw = txtAllWords2SearchAdvancedElement as StringFormatValueWrapper;
                    foreach (var value in sfvw.Values)
                    {
                        // Each format value becomes an entry with an empty TranslationId, and a
                        // value without HasValue becomes an empty string, so the list keeps one
                        // entry per value in the same order. For example, values [x, (none)] give
                        // [{TranslationId:"", Value:x}, {TranslationId:"", Value:""}].
                        sentenceValues.Add(new { TranslationId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute into a form
                    // that can be placed in an HTML attribute.
                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // On click, the button issues an AJAX GET to AdvancedSearchAjax with BlockForm
                // set. Perspective, initAction, pageNumber, startIndex, endIndex,
                // currentPagingStyle, orderParam and searchExecuted are turned into strings now,
                // from Model as it stands during this call. The filter arguments wrap the
                // form-element fields in lambdas and set AddEncodeUri, so each field is read only
                // when the argument is evaluated, not when this trigger is built.
                // displayAdvancedParams is a literal jQuery expression marked AvoidEncode, and its
                // value is computed in the browser.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DataSheetTemplateManagementBulkAction",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                                new MVCViewArgument[] {
                                    new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                                    new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                                    new MVCViewArgument()
                                    { 
                                        Name = "allWords2Search",
                                        Value = new MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true}
                                    },
                                    new MVCViewArgument{ Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                                    new MVCViewArgument{Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                                    new MVCViewArgument{Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                                    new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true },
                                    new MVCViewArgument{ Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                                    new MVCViewArgument{ Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                    new MVCViewArgument()
                                    { 
                                        Name = "name",
                                        Value = new MVCViewFormElementArgumentValue() {Element = () => _txtName, AddEncodeUri = true}
                                    },
                    new MVCViewArgument()
                                    { 
                                        Name = "description",
                                        Value = new MVCViewFormElementArgumentValue() {Element = () => _txtDescription, AddEncodeUri = true}
                                    },
                    new MVCViewArgument()
                                    { 
                                        Name = "type",
                                        Value = new MVCViewFormElementArgumentValue() {Element = () => _selType, AddEncodeUri = true}
                                    },
                    new MVCViewArgument()
                                    { 
                                        Name = "createDateFrom",
                                        Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbCreateDateFrom, AddEncodeUri = true}
                                    },
                    new MVCViewArgument()
                                    { 
                                        Name = "createDateTo",
                                        Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbCreateDateTo, AddEncodeUri = true}
                                    },
                    new MVCViewArgument()
                                    { 
                                        Name = "divisionName",
                                        Value = new MVCViewFormElementArgumentValue() {Element = () => _txtDivisionName, AddEncodeUri = true}
                                    },
                    new MVCViewArgument()
                                    { 
                                        Name = "state",
                                        Value = new MVCViewFormElementArgumentValue() {Element = () => _selState, AddEncodeUri = true}
                                    },				
                                }
                                )
                }
                );

                // The element is stored under the same key as its Id, which is how the view finds
                // it.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The button is passed with the key of the service action its click calls,
                // DataSheetTemplateManagementBulkAction.AdvancedSearchAjax, after ViewData already
                // holds it.
                GetServiceActionConfiguration(new List<string>()
                {
                    "DataSheetTemplateManagementBulkAction.AdvancedSearchAjax"               }
               , _btnSearchButton);



            }
        }
        #endregion
        #region lnkCollapseFields
        /// <summary>
        /// This method is meant to initialize the configuration for the link control: lnkCollapseFields.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null guard works as for the search button: a field that is already assigned
            // wins, and repeated calls are no-ops.
            if (_lnkCollapseFields == null) //to allow it to be overriden
            {
                // As with the button, one wrapper serves as help text, title and text.
                var defaultHelpTextWrapper = new StringValueWrapper("(Back to simple search)");

                // OpenInNewWindow is a delegate that always returns false, so the link never asks
                // for a new window.
                _lnkCollapseFields = new MVCViewLink("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = defaultHelpTextWrapper,
                    Title = defaultHelpTextWrapper, Text = defaultHelpTextWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>false),
                };
                // The same cast and format-value handling as for the search button, applied to
                // this link's Text.
                var txtAdvancedSearchParamsElement = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)_lnkCollapseFields.Text;
                if (txtAdvancedSearchParamsElement != null && txtAdvancedSearchParamsElement is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sfvw = txtAdvancedSearchParamsElement as StringFormatValueWrapper;
                    foreach (var value in sfvw.Values)
                    {
                        // A missing value becomes an empty string, so the serialized list still
                        // has one entry per format value.
                        sentenceValues.Add(new { TranslationId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The attribute is set only inside the format-wrapper branch.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The link's click runs only client-side JavaScript, with no server call. The
                // first trigger calls toggleVisibility with the quick-search parameters row
                // selector as a literal argument.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})
                }
                );
                // The second trigger calls toggleVisibility on the advanced-search parameters row.
                // The triggers are added in this order, quick row first and then advanced row. The
                // search button's displayAdvancedParams argument reads the visibility of this same
                // row.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})
                }
                );

                // The key passed here is "toggleadvancedsearch", not a controller-qualified action
                // name like the search button's. Here configuration runs before the element is
                // placed in ViewData, the reverse of the button's order.
                GetServiceActionConfiguration(new List<string>()
                {
                    "toggleadvancedsearch"               }
               , _lnkCollapseFields);

                // The link is published in ViewData under its Id. The key must match the id string
                // set above for the view to find it.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;

            }
        }
        #endregion
        #endregion
}
}
