/*
 * Builds three search controls for the terms-of-use management page: a quick search button, an
 * advanced search button and a link that switches back to the simple search row. Each method
 * creates its element only while the backing field is null, gives it one label, adds click
 * triggers, stores it in ViewData and passes it to GetServiceActionConfiguration with an action
 * key. The buttons call QuickSearchAjax or AdvancedSearchAjax over Ajax, while the link runs two
 * client-side toggles. Button arguments taken from base.Model are turned into strings when the
 * button is built, so Model must be set before these methods run. Form fields such as
 * _txtAllWords2Search are reached through lambdas, so their values are read only when the user
 * clicks.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.Collections;

using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;

using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Security;

using Fenlalio.CommonLibrary.Helpers;


using Fenlalio.CommonLibrary.MvcLib.Helpers;


using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.Messages;

using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Enums;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Models.Generated;

using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.Common.Models.Generated;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.ReferenceData.Mvc.Controllers.Generated;
using AlneDex.Mvc.Community.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// TermsOfUseManagement controller generated base class.
    /// </summary>
    public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementModel>
    {
        /// <summary>
        /// The quick search sends only the perspective, the init action, the free-text words and a
        /// fixed "false" for displayAdvancedParams. It sends no paging, ordering or field criteria,
        /// unlike the advanced button below.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // Builds the quick search button once. Later calls leave the existing button
            // untouched, so values captured below are fixed at first initialization and are not
            // refreshed from a later model.
            if(_btnGoButton == null)
            {
                // One wrapper instance serves HelpText, Title and Text, so the tooltip, the title
                // and the visible caption all read "Search".
                StringValueWrapper btnGoButtonLabel = new StringValueWrapper("Search");
                // The constructor string is the element's dotted key. The shorter Id is the
                // client-side id and is also the ViewData key used further down.
                _btnGoButton = new MVCViewButton("Community.Administration.TermsOfUseManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = btnGoButtonLabel,
                    Title = btnGoButtonLabel,
                    Text = btnGoButtonLabel
                };

                // Only a format-style label carries separate values. For that case each value is
                // written into a data-sentencevalues attribute as JSON, so client script can
                // rebuild the sentence.
                if(_btnGoButton.Text is StringFormatValueWrapper)
                {
                    // Entries are added in the same order as sentence.Values, so position N in the
                    // JSON matches format value N.
                    List<object> sentenceBreaker = new List<object>();
                    // The is-check just above has passed, so this as-cast yields a non-null
                    // wrapper.
                    var sentence = _btnGoButton.Text as StringFormatValueWrapper;

                    // For example, two values where the second is unset produce [{ResourceId:"",
                    // Value:"a"}, {ResourceId:"", Value:""}].
                    foreach (var item in sentence.Values)
                    {
                        // Values that are not set become empty strings, so the JSON list always
                        // has one entry per format value. ResourceId is always empty here.
                        sentenceBreaker.Add(new { ResourceId = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    // The serializer's HTML-attribute form is used because the JSON ends up inside
                    // an attribute value.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceBreaker);
                }

                // The request is an Ajax GET that blocks the form while it runs. perspective and
                // initAction are strings fixed from Model now, and base.Model.CurrentPerspective
                // must be non-null or ToString throws. allWords2Search is read from the quick
                // search text element when clicked and is URI-encoded.
                _btnGoButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "TermsOfUseManagement",
                        ActionName = "QuickSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() {
                                Name = "perspective",
                                Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "initAction",
                                Value = new StringValueWrapper(base.Model.InitAction.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtAllWords2Search,
                                    AddEncodeUri = true
                                }
                            },
                            new MVCViewArgument() 
                            {
                                Name = "displayAdvancedParams",
                                Value = new StringValueWrapper("false")
                            }
                        )
                    }
                );

                // Registering in ViewData lets the view find the button by the key "btnGoButton".
                // The key must match the view.
                ViewData["btnGoButton"] = _btnGoButton;
                // Links the button to the "TermsOfUseManagement.QuickSearchAjax" action key. The
                // key uses the controller.action form of the trigger above.
                GetServiceActionConfiguration(new List<string>() { "TermsOfUseManagement.QuickSearchAjax" }, _btnGoButton);
            }
        }

        /// <summary>
        /// Builds the advanced search button once, using the same guard and label pattern as the
        /// quick search button. Its caption is "Go", while the quick search button reads "Search".
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // As with the quick search button, a later call does nothing, so paging and order
            // values captured below stay as they were on the first call.
            if(_btnSearchButton == null)
            {
                // The one "Go" wrapper fills HelpText, Title and Text.
                StringValueWrapper btnSearchButtonLabel = new StringValueWrapper("Go");
                // The Id "btnSearchButton" also serves as the ViewData key stored after the
                // trigger is attached.
                _btnSearchButton = new MVCViewButton("Community.Administration.TermsOfUseManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = btnSearchButtonLabel,
                    Title = btnSearchButtonLabel,
                    Text = btnSearchButtonLabel
                };

                // Same format-label handling as the quick search button: each format value goes
                // into data-sentencevalues as JSON.
                if(_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceBreaker = new List<object>();
                    var sentence = _btnSearchButton.Text as StringFormatValueWrapper;

                    // One entry per format value, in order. An unset value becomes an empty
                    // string, so the list length always equals the value count.
                    foreach (var item in sentence.Values)
                    {
                        sentenceBreaker.Add(new { ResourceId = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    // The HTML-attribute form of the serializer is used because this JSON sits
                    // inside an attribute value.
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceBreaker);
                }

                // pageNumber, startIndex, endIndex, currentPagingStyle, orderParam and
                // searchExecuted are strings captured from Model at build time. orderParam
                // dereferences SearchCriteria.Value, so the search criteria must be present.
                // displayAdvancedParams is a jQuery expression that the browser evaluates at click
                // time, giving true or false by whether the advanced row is visible. It is marked
                // AvoidEncode and AvoidCommas. The free text comes from
                // _txtAllWords2SearchAdvanced, not from the quick search field. Name, target,
                // published version and publication-date-from are read from their form elements
                // when clicked and are URI-encoded.
                _btnSearchButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "TermsOfUseManagement",
                        ActionName = "AdvancedSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() {
                                Name = "perspective",
                                Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "initAction",
                                Value = new StringValueWrapper(base.Model.InitAction.ToString())
                            },
                            new MVCViewArgument() 
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtAllWords2SearchAdvanced,
                                    AddEncodeUri = true
                                }
                            },
                            new MVCViewArgument() {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "startIndex",
                                Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "endIndex",
                                Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                            },
                            new MVCViewArgument() 
                            {
                                Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true},
                                AvoidEncode = true
                            },
                            new MVCViewArgument() { 
                                Name = "orderParam",
                                Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
                            },
                            new MVCViewArgument() { 
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "name",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtName,
                                    AddEncodeUri = true
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "target",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _selTarget,
                                    AddEncodeUri = true
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "publishedVersion",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtPublishedVersion,
                                    AddEncodeUri = true
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "publicationDateFrom",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _dtmbPublicationDateFrom,
                                    AddEncodeUri = true
                                }
                            }    
                        )
                    }
                );

                // The view finds the button under the key "btnSearchButton". The key must match
                // the view.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // Links the button to the "TermsOfUseManagement.AdvancedSearchAjax" action key,
                // matching the trigger's action.
                GetServiceActionConfiguration(new List<string>() { "TermsOfUseManagement.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }

        /// <summary>
        /// Builds the "back to simple search" link once. Clicking it runs client-side script only
        /// and makes no server call.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Guards construction to the first call. A later call leaves the link and its two
            // triggers as they are, so the toggles are not added twice.
            if(_lnkCollapseFields == null)
            {
                // The parentheses are part of the caption. The one wrapper also fills HelpText and
                // Title.
                StringValueWrapper lnkCollapseFieldsLabel = new StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is a delegate that returns false each time it is evaluated, so
                // the link stays in the current window.
                _lnkCollapseFields = new MVCViewLink("Community.Administration.TermsOfUseManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = lnkCollapseFieldsLabel,
                    Title = lnkCollapseFieldsLabel,
                    Text = lnkCollapseFieldsLabel,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Same format-label check as the buttons. A plain label skips this block and the
                // link gets no data-sentencevalues attribute.
                if(_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceBreaker = new List<object>();
                    var sentence = _lnkCollapseFields.Text as StringFormatValueWrapper;

                    // Unset values map to empty strings, so the serialized list keeps one entry
                    // per format value.
                    foreach (var item in sentence.Values)
                    {
                        sentenceBreaker.Add(new { ResourceId = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    // The JSON is written as an attribute value, which is why the HTML-attribute
                    // serializer is used.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceBreaker);
                }

                // The two toggles run in the order added. Toggling the quick search row and then
                // the advanced row swaps which one is shown, as long as exactly one of them is
                // visible beforehand.
                _lnkCollapseFields.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                            }
                        )
                    }
                );
                
                // If both rows were visible or both hidden, this second toggle leaves them in the
                // same matching state.
                _lnkCollapseFields.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                            }
                        )
                    }
                );

                // The "toggleadvancedsearch" key differs from the controller.action form used by
                // the buttons, because this link calls no server action.
                GetServiceActionConfiguration(new List<string>() { "toggleadvancedsearch" }, _lnkCollapseFields);
                // Stored under "lnkCollapseFields", which must match the view. Here the ViewData
                // entry is written after the configuration call, the reverse of the buttons. The
                // same element instance is registered in both places.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
    }
}
