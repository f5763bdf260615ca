/*
 * Builds two clickable controls for the credit-pack bulk-action screen: a search button and a link
 * that goes back to simple search. Each initializer creates its element only when the backing
 * field is still null. It attaches click triggers that call controller actions over Ajax, stores
 * the element in ViewData under its id, and passes it with its action key to
 * GetServiceActionConfiguration. The search button's action call reads thirteen form fields at
 * click-building time through lambdas. Those fields therefore need not exist yet when the button
 * is initialized.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Extensions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Renderers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DataAccess;
    using Fenlalio.CommonLibrary.ErrorManagement;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Mvc.Community.Credits.Models;
    
    
    public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<CreditPackBulkActionModel>
    {
        /// <summary>
        /// Repeat calls are harmless because of the null guard. Without it, every call would append
        /// two more OnClick triggers to an already-built button.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (this._btnSearchButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper t_1 = new StringValueWrapper("Go");

                // The dotted string passed to the constructor is a separate key from Id. The
                // shorter Id is also the key used for ViewData later.
                this._btnSearchButton = new MVCViewButton("Community.Credits.CreditPackBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = t_1,
                    Title = t_1,
                    Text = t_1
                };

                // This branch runs only when Text reads back as a format wrapper. In that case its
                // placeholder values are exported for client-side use.
                if (this._btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var t_1_1 = new List<object>();

                    var t_2_1 = this._btnSearchButton.Text as StringFormatValueWrapper;

                    // Each format value maps to one entry, keeping its order. An entry without a
                    // value becomes an empty string, not null. For example, values ("5", no value)
                    // yield [{Type:"", Value:"5"}, {Type:"", Value:""}].
                    foreach (var o_1 in t_2_1.Values)
                    {
                        t_1_1.Add(new
                        {
                            Type = String.Empty,
                            Value = o_1.HasValue ? o_1.Value : String.Empty
                        });
                    }

                    // The list goes through JsonHelper's HTML-attribute serializer, not plain
                    // JSON. That lets the result sit inside the data-sentencevalues attribute.
                    this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(t_1_1);
                }

                // This trigger is added before the action call below. The two literal arguments
                // are the element name "searchResultFriendlyText" and true. The bool cast has no
                // effect on the value.
                this._btnSearchButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "setVisibility",

                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "searchResultFriendlyText"
                            }
                        },

                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = (bool)true
                            }
                        })
                });

                // This trigger calls the AdvancedSearch action with GET. UseAjax and BlockForm are
                // both set to true. Every argument below sets AddEncodeUri to true, so each field
                // value is marked for URI encoding before it goes into the query.
                this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = CreditPackBulkActionControllerGenerated.AREA_NAME,
                    ControllerName = "CreditPackBulkAction",
                    ActionName = "AdvancedSearch",

                    UseAjax = (bool)true,
                    BlockForm = (bool)true,

                    Method = global::System.Web.Mvc.HttpVerbs.Get,

                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtAllWords2SearchAdvanced,
                                AddEncodeUri = (bool)true
                            }
                        },

                        new MVCViewArgument()
                        {
                            Name = "exactPhrase2Search",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtExactPhrase2Search,
                                AddEncodeUri = (bool)true
                            }
                        },

                        new MVCViewArgument()
                        {
                            Name = "oneOrMoreWords2Search",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtOneOrMoreWords2Search,
                                AddEncodeUri = (bool)true
                            }
                        },

                        new MVCViewArgument()
                        {
                            Name = "wordsToExclude2Search",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtWordsToExclude2Search,
                                AddEncodeUri = (bool)true
                            }
                        },

                        new MVCViewArgument()
                        {
                            Name = "description",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtDescription,
                                AddEncodeUri = (bool)true
                            }
                        },

                        new MVCViewArgument()
                        {
                            Name = "nrCreditsLower",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtNrCreditsLower,
                                AddEncodeUri = (bool)true
                            }
                        },

                        new MVCViewArgument()
                        {
                            Name = "nrCreditsUpper",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtNrCreditsUpper,
                                AddEncodeUri = (bool)true
                            }
                        },

                        new MVCViewArgument()
                        {
                            Name = "packPrice",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtPackPrice,
                                AddEncodeUri = (bool)true
                            }
                        },

                        new MVCViewArgument()
                        {
                            Name = "nrDaysLower",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtNrDaysLower,
                                AddEncodeUri = (bool)true
                            }
                        },

                        new MVCViewArgument()
                        {
                            Name = "nrDaysUpper",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtNrDaysUpper,
                                AddEncodeUri = (bool)true
                            }
                        },

                        new MVCViewArgument()
                        {
                            Name = "creditsType",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._selCreditsType,
                                AddEncodeUri = (bool)true
                            }
                        },

                        new MVCViewArgument()
                        {
                            Name = "startDate",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._dtbStartDate,
                                AddEncodeUri = (bool)true
                            }
                        },

                        new MVCViewArgument()
                        {
                            Name = "endDate",

                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._dtbEndDate,
                                AddEncodeUri = (bool)true
                            }
                        })
                });

                // The element is registered in ViewData under the same string as its Id.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;

                // The list holds one key, built as controller name plus action name. It must stay
                // in step with the ActionName set in the trigger above.
                this.GetServiceActionConfiguration(new List<String>()
                {
                    "CreditPackBulkAction.AdvancedSearch",
                }, this._btnSearchButton);
            }
        }
        
        /// <summary>
        /// This mirrors InitializeSearchButtonElement, with the same once-only guard. The link gets
        /// a single action trigger and no argument list.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Without this check, repeat calls would add another ToggleAdvancedSearch trigger each
            // time.
            if (this._lnkCollapseFields == null)
            {
                // One wrapper again serves as help text, title and visible text.
                StringValueWrapper t_1 = new StringValueWrapper("(Back to simple search)");

                // OpenInNewWindow is a delegate, not a plain bool. It yields false every time it
                // is evaluated.
                this._lnkCollapseFields = new MVCViewLink("Community.Credits.CreditPackBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = t_1,
                    Title = t_1,
                    Text = t_1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => (bool)false)
                };

                // This is the same placeholder export as for the search button. It applies only if
                // Text reads back as a StringFormatValueWrapper.
                if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var t_1_1 = new List<object>();

                    var t_2_1 = this._lnkCollapseFields.Text as StringFormatValueWrapper;

                    // Missing values become empty strings, in their original order.
                    foreach (var o_1 in t_2_1.Values)
                    {
                        t_1_1.Add(new
                        {
                            Type = String.Empty,
                            Value = o_1.HasValue ? o_1.Value : String.Empty
                        });
                    }

                    // The attribute name matches the one used for the search button.
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(t_1_1);
                }

                // ToggleAdvancedSearch is called with GET over Ajax while blocking the form. The
                // trigger sends no arguments, so the action gets no field values from this link.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = CreditPackBulkActionControllerGenerated.AREA_NAME,
                    ControllerName = "CreditPackBulkAction",
                    ActionName = "ToggleAdvancedSearch",

                    UseAjax = (bool)true,
                    BlockForm = (bool)true,

                    Method = global::System.Web.Mvc.HttpVerbs.Get
                });

                // The link is stored under its Id, the same pattern as the button.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;

                // The key list names the ToggleAdvancedSearch action only. It must match the
                // ActionName in the trigger above.
                this.GetServiceActionConfiguration(new List<String>()
                {
                    "CreditPackBulkAction.ToggleAdvancedSearch",
                }, this._lnkCollapseFields);
            }
        }
    }
}
