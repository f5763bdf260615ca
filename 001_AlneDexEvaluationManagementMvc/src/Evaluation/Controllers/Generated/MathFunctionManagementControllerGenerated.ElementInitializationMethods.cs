using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// Generated class that represents the controller MathFunctionManagementController
    /// </summary>
    public abstract partial class MathFunctionManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
    {
        #region Element initialization methods
        /// <summary>
        /// Instantiate the object for property GoButton.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // The null check makes this method run only once per controller instance. Later calls
            // do not rebuild the button, add a second click trigger, or overwrite its ViewData
            // entry.
            if (_btnGoButton == null)
            {
                // Set the associate sentence
                var sentenceValue_0 = new StringValueWrapper("Search");
                // The dotted name passed to the constructor is separate from Id. The page markup
                // and ViewData use "btnGoButton", not this name.
                _btnGoButton = new MVCViewButton("EvaluationManagement.Evaluation.MathFunctionManagement.btnGoButton");

                // Set the controller
                _btnGoButton.Controller = this; 
                // Set the element ID
                _btnGoButton.Id = "btnGoButton";
                _btnGoButton.CssClass = "btn btn-main btn-sm";
                // Set help text
                _btnGoButton.HelpText = sentenceValue_0;
                // Set the title
                _btnGoButton.Title = sentenceValue_0;
                // Setting the text will automatically try to retrieve the localized strings for this element from the Translator web service.
                _btnGoButton.Text = sentenceValue_0;

                // Check if the translation value is an existing translation
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    // This runs only when the text is a format value. It builds one entry per
                    // format value, in order. An empty Values list gives an empty array in the
                    // attribute.
                    List<object> sentenceValues = new List<object>();
                    // Add the values in case we have an association
                    var sentenceFormatValue_0 = _btnGoButton.Text as StringFormatValueWrapper;
                    // This loop runs only when the text was replaced by a format value, and it
                    // relies on Values being present.
                    foreach (var s2Search in sentenceFormatValue_0.Values)
                    {
                        // paramName is always empty here. A value without HasValue is sent as an
                        // empty string rather than null, so the attribute never holds a null
                        // entry.
                        sentenceValues.Add(new
                                               {
                                                   paramName = string.Empty,
                                                   paramValue = s2Search.HasValue ? s2Search.Value : string.Empty
                                               });
                    }
                    // Wrap the values on a data attribute in Html, in a Json format
                    _btnGoButton.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // Added to generate method against the control click event (to causes the execution of a service method)
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "MathFunctionManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Perspective and init action are turned into strings when the button
                            // is built, not when it is clicked. A click always sends the values
                            // the model held on the first call. The search text works differently:
                            // it uses a lambda, so it is read from the text box in the browser at
                            // click time.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue() 
                            { 
                                Element = () => { return _txtAllWords2Search; },
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new StringValueWrapper("false"),
                        },
                    })});

                // Adding element's data to ViewData bag
                ViewData["btnGoButton"] = _btnGoButton;

                // Retrieve the service action configuration (through interrogation of web services) those service actions associated with the element specified (last parameter).
                // Using the service action names in the list specified here (first parameter), those service actions will be configured to be rendered.
                GetServiceActionConfiguration(
                    new string[]
                        {
                            "MathFunctionManagement.QuickSearchAjax"
                        },
                    _btnGoButton);
            }
        }

        /// <summary>
        /// Instantiate the object for property SearchButton.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // As with the quick-search button, this guard builds the element, its trigger and its
            // ViewData entry once per controller instance.
            if (_btnSearchButton == null)
            {
                // Set the associate sentence
                var sentenceValue_0 = new StringValueWrapper("Go");
                // The dotted name here is likewise separate from the element Id "btnSearchButton".
                _btnSearchButton = new MVCViewButton("EvaluationManagement.Evaluation.MathFunctionManagement.btnSearchButton");

                // Set the controller
                _btnSearchButton.Controller = this; 
                // Set the element ID
                _btnSearchButton.Id = "btnSearchButton";
                _btnSearchButton.CssClass = "btn btn-main btn-sm";
                // Set help text
                _btnSearchButton.HelpText = sentenceValue_0;
                // Set the title
                _btnSearchButton.Title = sentenceValue_0;
                // Setting the text will automatically try to retrieve the localized strings for this element from the Translator web service.
                _btnSearchButton.Text = sentenceValue_0;

                // Check if the translation value is an existing translation
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    // Same handling as the quick-search button: one entry per format value, and a
                    // missing value becomes an empty string.
                    List<object> sentenceValues = new List<object>();
                    // Add the values in case we have an association
                    var sentenceFormatValue_0 = _btnSearchButton.Text as StringFormatValueWrapper;
                    // This loop has the same precondition as the quick-search button's loop.
                    foreach (var s2Search in sentenceFormatValue_0.Values)
                    {
                        // paramName is left empty for every entry.
                        sentenceValues.Add(new
                                               {
                                                   paramName = string.Empty,
                                                   paramValue = s2Search.HasValue ? s2Search.Value : string.Empty
                                               });
                    }
                    // Wrap the values on a data attribute in Html, in a Json format
                    _btnSearchButton.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // Added to generate method against the control click event (to causes the execution of a service method)
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "MathFunctionManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Perspective, init action, page number, start and end index, paging
                            // style, order parameter and search-executed flag are all fixed as
                            // strings at build time. If the model changes afterwards, the button
                            // still sends the old values. OrderParam is read through
                            // SearchCriteria.Value, so SearchCriteria must hold a value before
                            // this method first runs. Label, sharing type and search text are read
                            // from form elements through lambdas. Those fields therefore only need
                            // to exist by render time, not when this method runs.
                            // displayAdvancedParams is sent as a jQuery expression that runs in
                            // the browser. It reports whether the advanced row is visible at click
                            // time. AvoidEncode and AvoidCommas keep that expression as script
                            // rather than quoted text. The quick-search button, by contrast,
                            // always sends the literal "false".
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue() 
                            { 
                                Element = () => { return _txtAllWords2SearchAdvanced; },
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "label",
                            Value = new MVCViewFormElementArgumentValue() 
                            { 
                                Element = () => { return _txtLabel; },
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "templateSharingType",
                            Value = new MVCViewFormElementArgumentValue() 
                            { 
                                Element = () => { return _selTemplateSharingType; },
                                AddEncodeUri = true
                            }
                        },
                    })});

                // Adding element's data to ViewData bag
                ViewData["btnSearchButton"] = _btnSearchButton;

                // Retrieve the service action configuration (through interrogation of web services) those service actions associated with the element specified (last parameter).
                // Using the service action names in the list specified here (first parameter), those service actions will be configured to be rendered.
                GetServiceActionConfiguration(
                    new string[]
                        {
                            "MathFunctionManagement.AdvancedSearchAjax"
                        },
                    _btnSearchButton);
            }
        }    

        /// <summary>
        /// Instantiate the object for property CollapseFields.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The guard keeps both toggle triggers from being added again. A second pair would
            // cancel the first, so the panels would not switch.
            if (_lnkCollapseFields == null)
            {
                // Set the associate sentence
                var sentenceValue_0 = new StringValueWrapper("(Back to simple search)");
                // The dotted name is separate from the Id "lnkCollapseFields" used in ViewData.
                _lnkCollapseFields = new MVCViewLink("EvaluationManagement.Evaluation.MathFunctionManagement.lnkCollapseFields");

                // Set the controller
                _lnkCollapseFields.Controller = this; 
                // Set the element ID
                _lnkCollapseFields.Id = "lnkCollapseFields";
                // Set help text
                _lnkCollapseFields.HelpText = sentenceValue_0;
                // Set the title
                _lnkCollapseFields.Title = sentenceValue_0;
                // Setting the text will automatically try to retrieve the localized strings for this element from the Translator web service.
                _lnkCollapseFields.Text = sentenceValue_0;
                // Open in current window
                _lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });

                // Check if the translation value is an existing translation
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    // Same format-value handling for the link text. With no values, the attribute
                    // holds an empty array.
                    List<object> sentenceValues = new List<object>();
                    // Add the values in case we have an association
                    var sentenceFormatValue_0 = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    // This loop has the same precondition: Values must be present on the format
                    // value.
                    foreach (var s2Search in sentenceFormatValue_0.Values)
                    {
                        // A missing value becomes an empty string.
                        sentenceValues.Add(new
                                               {
                                                   paramName = string.Empty,
                                                   paramValue = s2Search.HasValue ? s2Search.Value : string.Empty
                                               });
                    }
                    // Wrap the values on a data attribute in Html, in a Json format
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // Toggle the visibility of the quick and advanced search rows on click
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Each click toggles the quick-search row and then the advanced row.
                            // This switches panels only while exactly one of the two rows is
                            // visible. If both start visible or both start hidden, they stay in
                            // step and never swap.
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                        },
                    })
                });
                // This second trigger runs after the first, in the order the triggers were added
                // to OnClick.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // This row id must match the one the advanced button's
                            // displayAdvancedParams expression checks. Otherwise the reported
                            // visibility and the toggled row can disagree.
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                        },
                    })
                });

                // Retrieve the service action configuration (through interrogation of web services) those service actions associated with the element specified (last parameter).
                // Using the service action names in the list specified here (first parameter), those service actions will be configured to be rendered.
                GetServiceActionConfiguration(
                    new string[]
                        {
                            "toggleadvancedsearch"
                        },
                    _lnkCollapseFields);
                // Adding element's data to ViewData bag
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }    

        #endregion
    }
}
