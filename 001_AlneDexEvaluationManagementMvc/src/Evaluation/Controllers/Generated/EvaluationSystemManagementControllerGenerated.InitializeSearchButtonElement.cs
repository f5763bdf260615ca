/*
 * Lazily builds three view elements for the search area of the evaluation system management
 * screen: a search button and two links that switch between the quick and advanced search
 * parameter rows. Each method creates its element only while the backing field is null, so later
 * calls reuse the first instance. After creation, each method stores the element in ViewData under
 * a key equal to its Id and hands it to GetServiceActionConfiguration with a service action name.
 * The button's click sends an AJAX GET to AdvancedSearchAjax, mixing values copied from Model at
 * build time with values read from form fields through lambdas. Model, including
 * Model.SearchCriteria.Value, must therefore be populated before InitializeSearchButtonElement
 * runs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Drawing2D;
using System.Dynamic;
using System.Resources;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MailingSupport.Linq;
using Fenlalio.CommonLibrary.MailingSupport.Linq.Helpers;
using Fenlalio.CommonLibrary.MvcBase.AccessManagement;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Process;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Resources.Classes;
using Fenlalio.CommonLibrary.MvcLib.Bi.Data;
using Fenlalio.CommonLibrary.MvcLib.Bi.Export;
using Fenlalio.Translator.Common;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Common.ConditionalTraces;
using AlneDex.EvaluationManagement.Common.Enums.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.Breadcrumbs;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Common.Wrappers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Nodes.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Nodes;
using AlneDex.Services.Marketplace.Contracts.References.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Community.Enum;
using AlneDex.Services.Community.Contracts.References;
using AlneDex.EvaluationManagement.Services.Contracts.References;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// Base Controller for the EvaluationSystemManagementController
    /// </summary>
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
    {
        public virtual void InitializeSearchButtonElement()
        {
            // The null guard makes the method idempotent: a second call within the same controller
            // instance leaves the existing button, its triggers and its ViewData entry untouched.
            if (_btnSearchButton == null)
            {
                // One wrapper instance supplies the help text, the title and the visible text, so
                // all three show the same "Go" string.
                var btnButtonText = new StringValueWrapper("Go");
                // The lambdas below capture this local, and they read the controller's fields only
                // when invoked. Form elements such as _txtTemplateName can therefore be created
                // after this button, as long as they exist by the time the trigger arguments are
                // evaluated.
                var __object = this;
                this._btnSearchButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = btnButtonText,
                    Title = btnButtonText,
                    Text = btnButtonText,
                };
                // The block runs only when Text holds a StringFormatValueWrapper. For each of its
                // values it adds an entry with an empty Value and a RealValue holding the value,
                // or an empty string when the value is absent. For example, values "A" and an
                // absent one produce [{Value:"",RealValue:"A"},{Value:"",RealValue:""}], which is
                // serialized into the data-sentencevalues attribute.
                if (this._btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var value = this._btnSearchButton.Text as StringFormatValueWrapper;
                    // With no values, the loop adds nothing and the attribute receives an empty
                    // serialized list.
                    foreach (var val in value.Values)
                    {
                        sentenceValues.Add(new { Value = string.Empty, RealValue = val.HasValue ? val.Value : string.Empty });
                    }
                    this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger posts nothing to the server; it issues a GET with BlockForm set, and
                // its arguments become the request parameters of AdvancedSearchAjax.
                this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new []
                    {
                        new MVCViewArgument
                        {
                            // Arguments built with StringValueWrapper are snapshots of Model taken
                            // when the button is created. Because the button is built only once,
                            // later changes to perspective, paging, order or searchExecuted in
                            // Model do not reach it. The displayAdvancedParams argument instead
                            // passes raw script text, a jQuery visibility test of the advanced
                            // row, with encoding turned off.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => 
                                {
                                    // Returns the advanced free-text box as the source of
                                    // allWords2Search; AddEncodeUri is set on this and every other
                                    // form-element argument.
                                    return __object._txtAllWords2SearchAdvanced;
                                },
                                AddEncodeUri = true,
                            },
                        },
                        new MVCViewArgument
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString()),
                        },
                        new MVCViewArgument
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString()),
                        },
                        new MVCViewArgument
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString()),
                        },
                        new MVCViewArgument
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
                        },
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true,
                            },
                            AvoidEncode = true,
                        },
                        new MVCViewArgument
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                        },
                        new MVCViewArgument
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
                        },
                        new MVCViewArgument
                        {
                            Name = "templateName",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => 
                                {
                                    // Template name is read from its text box when the trigger
                                    // arguments are evaluated, not when the button is built.
                                    return __object._txtTemplateName;
                                },
                                AddEncodeUri = true,
                            },
                        },
                        new MVCViewArgument
                        {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => 
                                {
                                    // Description comes from its own text box, resolved the same
                                    // deferred way.
                                    return __object._txtDescription;
                                },
                                AddEncodeUri = true,
                            },
                        },
                        new MVCViewArgument
                        {
                            Name = "templateSharingType",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => 
                                {
                                    // Sharing type is taken from a select element rather than a
                                    // text box.
                                    return __object._selTemplateSharingType;
                                },
                                AddEncodeUri = true,
                            },
                        },
                        new MVCViewArgument
                        {
                            Name = "associatedMarketCode",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => 
                                {
                                    // Associated market code is read from a text box.
                                    return __object._txtAssociatedMarketCode;
                                },
                                AddEncodeUri = true,
                            },
                        },
                        new MVCViewArgument
                        {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => 
                                {
                                    // State is the last argument and comes from a select element;
                                    // the argument order here is the order in which the collection
                                    // is built.
                                    return __object._selState;
                                },
                                AddEncodeUri = true,
                            },
                        },
                    }),
                });
                // Registering under "btnSearchButton" lets the view find the element by the same
                // key as its Id.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The configured action name matches the controller and action the click trigger
                // calls, so the button and its target share one service action entry.
                GetServiceActionConfiguration(new[] { "EvaluationSystemManagement.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }
        /// <summary>
        /// Builds the link that returns from advanced to simple search, guarded by the same null
        /// check so it is created only once.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                // The same wrapper serves as help text, title and link text.
                var lnkLinkText = new StringValueWrapper("(Back to simple search)");
                var __object = this;
                this._lnkCollapseFields = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = lnkLinkText,
                    Title = lnkLinkText,
                    Text = lnkLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        // The delegate always returns false, so the link never opens a new window.
                        return false;
                    }),
                };
                // Same sentence-values handling as the search button: one entry per format value,
                // with absent values written as empty strings.
                if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var value = this._lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (var val in value.Values)
                    {
                        sentenceValues.Add(new { Value = string.Empty, RealValue = val.HasValue ? val.Value : string.Empty });
                    }
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The first of two client-side calls attached to the same click; it passes the
                // quick-search row selector to toggleVisibility.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = @"toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                        }
                    }),
                });
                // The second call passes the advanced row selector, so one click calls
                // toggleVisibility on both rows in the order the triggers were added.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = @"toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                        }
                    }),
                });
                // The action name comes from TF applied to an enum member rather than a literal.
                // The advanced search link uses the same member, so both links map to one service
                // action.
                GetServiceActionConfiguration(new[] { TF(GenAppAreaControllerServiceActionEnumReference.Generated.toggleadvancedsearch) }, _lnkCollapseFields);
                // In this method the ViewData entry is written after configuration, whereas the
                // search button writes it before.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        /// <summary>
        /// Builds the link that opens advanced search. Apart from its Id, text and CssClass, it is
        /// set up exactly like the collapse link, including the same two toggleVisibility calls.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                // The text is wrapped once and shared by help text, title and link text.
                var lnkLinkText = new StringValueWrapper("(Advanced search)");
                var __object = this;
                this._lnkAdvancedSearch = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = lnkLinkText,
                    Title = lnkLinkText,
                    Text = lnkLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        // The delegate always returns false, so this link also stays in the
                        // current window.
                        return false;
                    }),
                };
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper; for the plain wrapper assigned above, the attribute is
                // left unset.
                if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var value = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var val in value.Values)
                    {
                        sentenceValues.Add(new { Value = string.Empty, RealValue = val.HasValue ? val.Value : string.Empty });
                    }
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The first trigger targets the quick-search row.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = @"toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                        }
                    }),
                });
                // The second trigger targets the advanced row with the same method name, matching
                // the collapse link's pair.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = @"toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                        }
                    }),
                });
                // Configured under the same toggleadvancedsearch action as the collapse link, so
                // one setting governs both links.
                GetServiceActionConfiguration(new[] { TF(GenAppAreaControllerServiceActionEnumReference.Generated.toggleadvancedsearch) }, _lnkAdvancedSearch);
                // Stored under "lnkAdvancedSearch", the same string as the link's Id.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
    }
}
