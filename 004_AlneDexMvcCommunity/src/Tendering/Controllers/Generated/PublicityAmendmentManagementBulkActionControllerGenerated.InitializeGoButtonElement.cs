/*
 * Lazily builds three search-area view elements for the bulk-action page and attaches their click
 * behaviour: a button that starts a quick search over Ajax, a button that starts an advanced
 * search carrying paging, ordering and filter values, and a link whose clicks call a client-side
 * toggleVisibility function on the quick and advanced parameter rows. Each initializer works only
 * while its backing field is null, so later calls reuse the element already built. Each element is
 * stored in ViewData under its Id and handed, with an action key, to
 * GetServiceActionConfiguration. The button arguments read Model when the button is built, so
 * Model must be populated before either button initializer is called.
 */
using System.Collections.Generic;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.ServiceModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the quick-search button once and stores it in _btnGoButton. By the code, its
        /// label is "Search" and its click calls the QuickSearchAjax action.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // The null guard makes repeated calls no-ops. This also means the OnClick trigger
            // below is added only once, so a second call cannot attach a duplicate Ajax call to
            // the same button.
            if (this._btnGoButton == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same literal string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                // Controller = this ties the element to this controller instance, and Id matches
                // the ViewData key used further down.
                this._btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.PublicityAmendmentManagementBulkAction.btnGoButton") { Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)stringValueWrapper, Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)stringValueWrapper, Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)stringValueWrapper };
                // This branch runs only when Text is a StringFormatValueWrapper. It turns each of
                // that wrapper's Values into an anonymous object so the client can see the
                // individual parts of the formatted sentence.
                if (_btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceList;
                    sentenceList = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper structureSentence;
                    structureSentence = _btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in structureSentence.Values)
                    {
                        // An unset part becomes an empty string, and Name is always empty. For
                        // example, values "a" and an unset wrapper give
                        // [{Value:"a",Name:""},{Value:"",Name:""}].
                        sentenceList.Add(new { Value = value.HasValue ? value.Value : string.Empty, Name = string.Empty });
                    }

                    // The list is serialized with the HTML-attribute helper and stored in
                    // data-sentencevalues on the rendered element.
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceList);
                }

                // On click, this sends an Ajax GET to QuickSearchAjax on this controller in
                // AREA_NAME, with BlockForm set. perspective and initAction are fixed strings
                // taken from Model now; allWords2Search is read from the quick-search text element
                // with URI encoding; displayAdvancedParams is always the string "false".
                this._btnGoButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PublicityAmendmentManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // Typed argument values are computed here, when the button is built,
                            // so a later change to Model.CurrentPerspective or Model.InitAction
                            // does not reach this button. The Element lambda, by contrast, reads
                            // _txtAllWords2Search only when it is invoked, so that field may be
                            // assigned after this method runs.
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTypedArgumentValue<string>()
                            {
                                Value=this.Model.CurrentPerspective.ToString()
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTypedArgumentValue<string>()
                            {
                                Value=this.Model.InitAction.ToString()
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "allWords2Search",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element=()=>this._txtAllWords2Search,
                                AddEncodeUri=true
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "displayAdvancedParams",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTypedArgumentValue<string>()
                            {
                                Value="false"
                            }
                        }
                    })
                });
                // The ViewData key is the same as the element Id, so the view can look up the
                // button by that name.
                ViewData["btnGoButton"] = _btnGoButton;
                // Passes the single action key for QuickSearchAjax together with the button just
                // built.
                this.GetServiceActionConfiguration(new List<string> { "PublicityAmendmentManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
            }
        }

        /// <summary>
        /// Builds the advanced-search button once in _btnSearchButton. By the code, its label is
        /// "Go" and its click calls AdvancedSearchAjax. Apart from that, it follows the same
        /// null-guard, label and sentence-values steps as the quick-search button.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (this._btnSearchButton == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");
                this._btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.PublicityAmendmentManagementBulkAction.btnSearchButton") { Controller = this, Id = "btnSearchButton", CssClass = "btn btn-main btn-sm", HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)stringValueWrapper, Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)stringValueWrapper, Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)stringValueWrapper };
                // As with the quick-search button, this runs only for a StringFormatValueWrapper
                // text and serializes its parts into data-sentencevalues.
                if (_btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceList;
                    sentenceList = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper structureSentence;
                    structureSentence = _btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in structureSentence.Values)
                    {
                        sentenceList.Add(new { Value = value.HasValue ? value.Value : string.Empty, Name = string.Empty });
                    }

                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceList);
                }

                // Ajax GET to AdvancedSearchAjax with the form blocked. The text is read from the
                // advanced text box rather than the quick one, but it is sent under the same
                // allWords2Search name. The company id, company text, activation date, expiration
                // date and state come from their form elements, URI-encoded, when the request is
                // made.
                this._btnSearchButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PublicityAmendmentManagementBulkAction",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // perspective, initAction, pageNumber, startIndex, endIndex,
                            // currentPagingStyle, orderParam and searchExecuted are converted to
                            // strings now, from Model. orderParam goes through
                            // Model.SearchCriteria.Value, so that chain must hold a value when
                            // this runs. displayAdvancedParams is instead a literal jQuery
                            // expression, marked AvoidCommas and AvoidEncode. It is evaluated in
                            // the browser, so it sends whether #trAdvancedSearchParams is visible
                            // at click time.
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTypedArgumentValue<string>()
                            {
                                Value=this.Model.CurrentPerspective.ToString()
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTypedArgumentValue<string>()
                            {
                                Value=this.Model.InitAction.ToString()
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "allWords2Search",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element=()=>this._txtAllWords2SearchAdvanced,
                                AddEncodeUri=true
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "pageNumber",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTypedArgumentValue<string>()
                            {
                                Value=this.Model.PageNumber.ToString()
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "startIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTypedArgumentValue<string>()
                            {
                                Value=this.Model.StartIndex.ToString()
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "endIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTypedArgumentValue<string>()
                            {
                                Value=this.Model.EndIndex.ToString()
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "currentPagingStyle",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTypedArgumentValue<string>()
                            {
                                Value=this.Model.CurrentPagingStyle.ToString()
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "displayAdvancedParams",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                        {
                            AvoidCommas=true,
                                AvoidEncode=true
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "orderParam",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTypedArgumentValue<string>()
                        {
                            Value=this.Model.SearchCriteria.Value.OrderParam.ToString()
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "searchExecuted",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTypedArgumentValue<string>()
                        {
                            Value=this.Model.SearchExecuted.ToString()
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "companyId",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element=()=>this._hdnCompanyIdHidden,
                            AddEncodeUri=true
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "companyIdText",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element=()=>this._txtCompanyIdText,
                            AddEncodeUri=true
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "activationDate",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element=()=>this._dtmbActivationDate,
                            AddEncodeUri=true
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "expirationDate",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element=()=>this._dtmbExpirationDate,
                            AddEncodeUri=true
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "state",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element=()=>this._selState,
                            AddEncodeUri=true
                        }
                    }
                })
                });
                // Registered under its Id, like the quick-search button.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The action key names AdvancedSearchAjax, matching the action this button's
                // trigger calls.
                this.GetServiceActionConfiguration(new List<string> { "PublicityAmendmentManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }

        /// <summary>
        /// Builds the "(Back to simple search)" link once in _lnkCollapseFields. OpenInNewWindow is
        /// a delegate that returns false on every evaluation.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (this._lnkCollapseFields == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Back to simple search)");
                this._lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.PublicityAmendmentManagementBulkAction.lnkCollapseFields") { Controller = this, Id = "lnkCollapseFields", HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)stringValueWrapper, Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)stringValueWrapper, Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)stringValueWrapper, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; }) };
                // The same sentence-values step as the buttons: it runs only when Text is a
                // StringFormatValueWrapper.
                if (_lnkCollapseFields.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceList;
                    sentenceList = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper structureSentence;
                    structureSentence = _lnkCollapseFields.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in structureSentence.Values)
                    {
                        // Unset parts become empty strings here too, and Name is always empty.
                        sentenceList.Add(new { Value = value.HasValue ? value.Value : string.Empty, Name = string.Empty });
                    }

                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceList);
                }

                // The first of two client-side triggers, each calling toggleVisibility with one
                // literal argument. They are added in this order, so the quick-search row's call
                // comes before the advanced row's. The null guard keeps each trigger from being
                // added twice.
                this._lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // The selector is passed as a literal value. Unlike displayAdvancedParams,
                        // it does not set AvoidCommas or AvoidEncode.
                        Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    }
                })
                });
                // The second trigger calls the same function for the advanced-search parameter
                // row, the row whose visibility the advanced-search button reports.
                this._lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // This literal selector matches the one read by the displayAdvancedParams
                        // expression, so both refer to the same row.
                        Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    }
                })
                });

                // The key here is a plain name rather than a Controller.Action pair. In this
                // method the configuration call comes before the ViewData registration, while the
                // two buttons register in ViewData first.
                this.GetServiceActionConfiguration(new List<string> { "toggleadvancedsearch" }, _lnkCollapseFields);

                // Registered under its Id, so the view finds the link by the same name the element
                // carries.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

    }

}
