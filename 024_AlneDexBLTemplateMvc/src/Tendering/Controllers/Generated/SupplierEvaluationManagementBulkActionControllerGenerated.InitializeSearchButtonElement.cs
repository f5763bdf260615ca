/*
 * Builds, once per controller instance, the search button and the "back to simple search" link for
 * the supplier evaluation bulk action view, storing each in a field and in ViewData under its Id.
 * The button gets a click trigger that sends an Ajax GET to AdvancedSearchAjax, and its arguments
 * combine values read from Model at build time with form fields read from the page. The link gets
 * two JavaScript triggers that toggle the quick and advanced search rows. Both methods read
 * controller fields and Model, so Model and the referenced search fields must be usable when they
 * run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Models;
    using Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
    using BusinessLineManagementControllerBase = AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<Models.SupplierEvaluationManagementBulkActionModel>;

    /// <summary>
    /// Base Body Generated controller for SupplierEvaluationManagementBulkAction
    /// </summary>
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase
    {
        /// <summary>
        /// Initializes and configs view element '_btnSearchButton' of type 'ButtonElement'
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null check makes this method idempotent: a second call neither rebuilds the
            // button nor appends a second click trigger to OnClick, so the Ajax request is never
            // wired twice.
            if (_btnSearchButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the three always
                // show the same "Go" value.
                var searchButtonTitleValue = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = @"btn btn-main btn-sm",
                    HelpText = searchButtonTitleValue,
                    Title = searchButtonTitleValue,
                    Text = searchButtonTitleValue
                };

                // This branch runs only when Text is a StringFormatValueWrapper; it then exposes
                // the format's values to the client as JSON in a data attribute.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var sentenceVariables = new List<object>();
                    var sentence = _btnSearchButton.Text as StringFormatValueWrapper;
                    // A value without content becomes an empty string rather than being dropped,
                    // so the list keeps one entry per format value in the same order; each entry
                    // has an empty Name.
                    foreach (var sentenceVariable in sentence.Values)
                        sentenceVariables.Add(new
                        {
                            Name = string.Empty,
                            Value = sentenceVariable.HasValue ? sentenceVariable.Value : string.Empty
                        });

                    // SerializeToHtmlAttribute produces the JSON for the attribute; the attribute
                    // is set only on this branch, so a plain string Text leaves no
                    // data-sentencevalues attribute.
                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceVariables);
                }


                // col1 is the button's OnClick collection; the trigger built below takes effect
                // only once it is added to col1 further down.
                MVCViewElementTriggerCollection col1 = _btnSearchButton.OnClick;

                // The trigger targets AdvancedSearchAjax on this same controller and area with an
                // Ajax GET, and BlockForm is set while the call runs; the arguments below become
                // the request's named parameters.
                MVCViewElementCallActionTrigger button_Click_Trigger_1 = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SupplierEvaluationManagementBulkAction",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument()
                        {
                            // Arguments wrapped in StringValueWrapper copy Model values as strings
                            // at the moment this method runs, so later changes to Model do not
                            // reach the request; arguments built with
                            // MVCViewFormElementArgumentValue instead read a form element through
                            // a lambda and are URI-encoded. Because each lambda reads its field
                            // when the lambda runs, fields such as _txtAllWords2SearchAdvanced,
                            // _txtReference or _dtmbCreateDateTo are not read when this method
                            // runs; the displayAdvancedParams argument is a jQuery expression
                            // marked AvoidEncode and AvoidCommas, so it goes out as an expression
                            // rather than quoted text, and the orderParam argument requires
                            // Model.SearchCriteria.Value to be a
                            // SupplierEvaluationIndexedSearchQueryParametersModelGenerated, or the
                            // cast throws.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtAllWords2SearchAdvanced,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(((SupplierEvaluationIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "uniqueIdentifier",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtUniqueIdentifier,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "reference",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtReference,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "evaluationLocation",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._selEvaluationLocation,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "requestName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtRequestName,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "supplierCompany",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtSupplierCompany,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "documentUniqueIdentifier",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtDocumentUniqueIdentifier,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "createDateFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._dtmbCreateDateFrom,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "createDateTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._dtmbCreateDateTo,
                                AddEncodeUri = true
                            }
                        },
                    }
                };



                // Adding the fully built trigger to OnClick attaches the Ajax search to the
                // button's click.
                col1.Add(button_Click_Trigger_1);
                // Storing the button under its Id key in ViewData lets the view fetch this same
                // instance by that key.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The service action key names the same AdvancedSearchAjax action the click
                // trigger calls, passed together with the button.
                GetServiceActionConfiguration(new [] { "SupplierEvaluationManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }
        
        /// <summary>
        /// Initializes and configs view element '_lnkCollapseFields' of type 'LinkElement'
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // As with the search button, the null check keeps the link and its two toggle triggers
            // from being created or appended more than once.
            if (_lnkCollapseFields == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show "(Back to
                // simple search)".
                var collapseFieldsTitleValue = new StringValueWrapper("(Back to simple search)");
                _lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = collapseFieldsTitleValue,
                    Title = collapseFieldsTitleValue,
                    Text = collapseFieldsTitleValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // This branch follows the same rule as the search button: only a
                // StringFormatValueWrapper Text produces a data-sentencevalues attribute, with one
                // entry per format value and an empty string for a value without content.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var sentenceVariables = new List<object>();
                    var sentence = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (var sentenceVariable in sentence.Values)
                        sentenceVariables.Add(new
                        {
                            Name = string.Empty,
                            Value = sentenceVariable.HasValue ? sentenceVariable.Value : string.Empty
                        });

                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceVariables);
                }

                // Two separate toggleVisibility calls are added to OnClick, first for the quick
                // search row and then for the advanced search row, so one click passes both
                // selectors in that order.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // The selector is passed as a literal argument value without
                            // AvoidCommas or AvoidEncode, unlike the displayAdvancedParams
                            // expression on the search button.
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    }
                });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // This is the same #trAdvancedSearchParams row whose visibility the
                            // search button sends as displayAdvancedParams, so the search request
                            // reports the state this link toggles.
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    }
                });
                // The link is passed to GetServiceActionConfiguration under the key
                // "toggleadvancedsearch", not an Ajax action name, and here this is done before
                // the ViewData entry is set, the reverse of the search button.
                GetServiceActionConfiguration(new [] { "toggleadvancedsearch" }, _lnkCollapseFields);
                // The view can fetch this same link instance from ViewData under its Id key.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
    }
}
