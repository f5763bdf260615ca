/*
 * Lazily builds three search controls for the bulk action screen and hands each to the view
 * through ViewData. The search button sends an ajax GET to AdvancedSearchAjax in this controller.
 * That request carries paging and search state read from the Model when the button is built, plus
 * the current form field values. The two links each toggle the quick search row and the advanced
 * search row, so a click swaps which set of parameters is shown. Each initializer builds its
 * element only while its backing field is null, so repeated calls reuse the first instance and do
 * not stack extra triggers.
 */
using Newtonsoft.Json.Linq;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using EvaluationManagement = AlneDex.EvaluationManagement;
using EvaluationManagementModels = AlneDex.EvaluationManagement.Services.Models;
using Fenlalio.CommonLibrary.MvcLib.Mappers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.Translator.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.Culture;
using Fenlalio.ReferenceData.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Security.Permissions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Globals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueProviders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Prompts;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Resource;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
    {
    #region Initialization of elements

        /// <summary>
        /// Builds the Go button once per controller instance. It reads this.Model,
        /// this.Model.SearchCriteria and SearchCriteria.Value directly, so all three must be
        /// non-null before this is called or a NullReferenceException is thrown.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            /* Initialize _btnSearchButton */
            if (_btnSearchButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible label always show the same string.
                StringValueWrapper helpText = new StringValueWrapper("Go");
                // The string passed to the constructor is a dotted key for this element, distinct
                // from the short Id that the rendered element and the ViewData entry use.
                this._btnSearchButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                
                // The attribute is written only when the label is a format wrapper, exposing its
                // placeholder values to client script; a plain StringValueWrapper label skips this
                // block.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> valuesList = new List<object>();
                    StringFormatValueWrapper _vw = _btnSearchButton.Text as StringFormatValueWrapper;
                    // A value with no content is serialized as an empty string rather than
                    // omitted, so positions stay aligned with the format's placeholders; for
                    // example, values "A" and an unset value become
                    // [{format:"",value:"A"},{format:"",value:""}].
                    foreach (IValueWrapper<string> stringValue in _vw.Values)
                        valuesList.Add(new { format = string.Empty, value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    // The list is serialized for safe use inside an HTML attribute, so client
                    // script can read the JSON back from data-sentencevalues.
                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                
                // The click trigger calls AdvancedSearchAjax with GET over ajax, with BlockForm
                // set on the trigger. Values wrapped in StringValueWrapper are converted with
                // ToString now, so they are snapshots of the Model at initialization and later
                // Model changes are not sent. Form-element arguments hold lambdas, so fields such
                // as _txtTemplateName are read only when the delegate is invoked, not here.
                // displayAdvancedParams is a literal jQuery expression that the client evaluates,
                // reporting whether the advanced row is visible; it is flagged to avoid encoding
                // and commas so the script text is emitted as written.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = EvaluationSystemManagementBulkActionControllerGenerated.AREA_NAME,
                    ControllerName = "EvaluationSystemManagementBulkAction",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The argument names here must match the action's parameter names, so
                            // renaming one on either side breaks the binding of that value.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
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
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {AvoidCommas = true },
                            AvoidEncode = true
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "templateName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtTemplateName,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtDescription,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "templateSharingType",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._selTemplateSharingType,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "associatedMarketCode",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtAssociatedMarketCode,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._selState,
                                AddEncodeUri = true
                            }
                        }
                    }
                });          
                
                // The view looks up the button by the key "btnSearchButton", the same value as its
                // Id; the stored reference is the same object passed to
                // GetServiceActionConfiguration next.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;

                //Add service actions breadth
                this.GetServiceActionConfiguration(new List<string>()
                {
                    "EvaluationSystemManagementBulkAction.AdvancedSearchAjax"
                }, this._btnSearchButton);
            }
        }

        /// <summary>
        /// Builds the link that returns from advanced to simple search. It is built once, guarded
        /// by the null check on _lnkCollapseFields.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            /* Initialize _lnkCollapseFields */
            if (_lnkCollapseFields == null)
            {
                // As with the button, one wrapper serves as the tooltip, title and label text.
                StringValueWrapper helpText = new StringValueWrapper("(Back to simple search)");
                this._lnkCollapseFields = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                                             // The delegate returns the constant false, so the
                                             // link never opens a new window whatever the state of
                                             // the page.
                                             return false;
                    })
                }; 

                // This is the same placeholder serialization as the button's, applied to this
                // link's text.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> valuesList = new List<object>();
                    StringFormatValueWrapper _vw = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> stringValue in _vw.Values)
                        valuesList.Add(new { format = string.Empty, value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                // Two toggle calls run in order on click, one for each row. If the advanced row is
                // visible and the quick row hidden, the click shows quick and hides advanced. If
                // both rows start in the same state, both flip together instead of swapping.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The argument is a literal jQuery id selector passed to the
                            // client-side toggleVisibility function; it must match the id of the
                            // quick search row in the view.
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    }
                });
    
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // This selector is the same row id that the search button's
                            // displayAdvancedParams expression tests, so renaming the row in the
                            // view means changing both places.
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    }
                });             
                //Add service actions breadth
                this.GetServiceActionConfiguration(new List<string>()
                {
                    "toggleadvancedsearch"
                }, this._lnkCollapseFields);
                
                // Both links register the service action name "toggleadvancedsearch", so any
                // configuration applied under that name affects both of them alike.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }

        /// <summary>
        /// Builds the link that switches to advanced search. Its triggers are the same two toggles
        /// as the collapse link, so either link swaps whichever row is showing. It differs only in
        /// its text and in the AdvancedSearchText CSS class.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            /* Initialize _lnkAdvancedSearch */
            if (_lnkAdvancedSearch == null)
            {
                // This text labels the link that opens the advanced parameters; it is also used as
                // the tooltip and title.
                StringValueWrapper helpText = new StringValueWrapper("(Advanced search)");
                this._lnkAdvancedSearch = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                                             // The link always opens in the same window, exactly
                                             // as the collapse link does.
                                             return false;
                    })
                }; 

                // Format values are copied into data-sentencevalues in the same way as for the
                // other two elements.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> valuesList = new List<object>();
                    StringFormatValueWrapper _vw = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> stringValue in _vw.Values)
                        valuesList.Add(new { format = string.Empty, value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                // The first toggle targets the quick search row; the order matches the collapse
                // link, so both links change the rows in the same sequence.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // This selector must name the same quick search row as the one used by
                            // the collapse link.
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    }
                });
    
                // The second toggle targets the advanced row that the search button's visibility
                // test reads when it sends displayAdvancedParams.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // This is the literal selector for the advanced parameters row,
                            // written exactly as in the collapse link.
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    }
                });             
                //Add service actions breadth
                this.GetServiceActionConfiguration(new List<string>()
                {
                    "toggleadvancedsearch"
                }, this._lnkAdvancedSearch);
                
                // The view retrieves the link by the key "lnkAdvancedSearch", which equals its Id.
                this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }

        #endregion
    }
}
