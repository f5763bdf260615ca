/*
 * Builds, on first use, the view elements of the credit transaction rule management page: two
 * links that switch between the active and the inactive rule lists, and a tools box that holds an
 * import link. Each Initialize method checks its backing field and creates and configures the
 * element only while that field is null. It then stores the element in ViewData under a key equal
 * to its Id, so later calls on the same controller instance do nothing. The two list links attach
 * client-side triggers that hide a search text element and change the CSS classes of four tab
 * spans, followed by an Ajax GET to a controller action. InitializeBoxToolsElement relies on
 * InitializeImportDataElement to create the link it places in the box.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Dynamic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Controllers;
    using AlneDex.Mvc.Community.Credits.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using AlneDex.Mvc.Community.Credits.Models.Generated;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Helpers.Extensions;

    /// <summary>
    /// Controls the flow of data on the <see cref="CreditsTransactionsRuleManagementModel"/>
    /// </summary>
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel>
    {
        /// <summary>
        /// Initializes the MVC elements on the page and sets them to the ViewData collection.
        /// </summary>
        public virtual void InitializeActiveCreditRulesElement()
        {
            // The whole setup, including every OnClick trigger, runs only while the field is null.
            // Calling this method again on the same controller therefore never adds a second set
            // of triggers and never replaces the ViewData entry.
            if (_lnkActiveCreditRules == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // always show the same string for this link.
                StringValueWrapper valueWrapper1 = new StringValueWrapper("Active Credit Rules");
                // The constructor string ends with the same name that is used for Id below and for
                // the ViewData key, so the three stay in step when renamed.
                _lnkActiveCreditRules = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkActiveCreditRules")
                {
                    Controller = this,
                    Id = "lnkActiveCreditRules",
                    HelpText = valueWrapper1,
                    Title = valueWrapper1,
                    Text = valueWrapper1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Only a StringFormatValueWrapper exposes a Values list to serialize. For any
                // other wrapper type the link gets no data-sentencevalues attribute at all.
                if (_lnkActiveCreditRules.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lnkActiveCreditRules.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // Each entry gets an empty Key and the wrapper's value, or an empty string
                        // when the wrapper has no value. The list keeps one entry per format
                        // value, in order. For example, values "A", (none), "C" become the Values
                        // "A", "", "C".
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute and
                    // stored as an element attribute. Client script can read the sentence values
                    // there.
                    _lnkActiveCreditRules.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Click triggers are appended in the order written, with the Ajax action call
                // last. This first trigger calls the client function setVisibility with the
                // element name searchResultFriendlyText and the literal false.
                _lnkActiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "setVisibility",
                    Arguments =
                        new MVCViewArgumentCollection(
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
                                    Value = false
                                }
                            })
                });
                // Each of the next four triggers calls changeCssClass with a span name and two
                // class arguments. The three spans of the other tabs get ("Selected", ""). This
                // link's own span, spanLinkTopActiveCreditRules, gets the pair reversed as ("",
                // "Selected").
                _lnkActiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments =
                        new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopLastModified"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = ""
                                }
                            })
                });
                _lnkActiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments =
                        new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopAllItems"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = ""
                                }
                            })
                });
                // This is the span that belongs to this link, which is why its second and third
                // arguments are swapped compared with the neighbouring triggers.
                _lnkActiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments =
                        new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopActiveCreditRules"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = ""
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected"
                                }
                            })
                });
                _lnkActiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments =
                        new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopInactiveCreditRules"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = ""
                                }
                            })
                });
                // The server request is added after all client triggers. It is an Ajax GET to the
                // ShowActiveCreditsTransactionRules action of this controller in the current area,
                // with BlockForm enabled.
                _lnkActiveCreditRules.OnClick.Add(
                new MVCViewElementCallActionTrigger() 
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"CreditsTransactionsRuleManagement",
                    ActionName = @"ShowActiveCreditsTransactionRules",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                }
                );
                // The link is stored in ViewData under its Id so the view can find it. This
                // happens only inside the null guard, once per controller instance.
                ViewData["lnkActiveCreditRules"] = _lnkActiveCreditRules;
                // Receives the same link instance that is already stored in ViewData, together
                // with the controller.action name of the action the click calls. Any change made
                // to the link here is therefore also seen through ViewData.
                GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleManagement.ShowActiveCreditsTransactionRules" }, _lnkActiveCreditRules);
            }
        }
        
        /// <summary>
        /// Initializes the MVC elements on the page and sets them to the ViewData collection.
        /// </summary>
        public virtual void InitializeInactiveCreditRulesElement()
        {
            // Mirrors InitializeActiveCreditRulesElement with its own field and strings. The two
            // methods differ only in text, Id, which span gets the reversed class pair, and the
            // action called, so a change to the shared trigger sequence has to be made in both.
            if (_lnkInactiveCreditRules == null)
            {
                // Help text, title and visible text share this single wrapper, as on the active
                // link.
                StringValueWrapper valueWrapper1 = new StringValueWrapper("Inactive Credit Rules");
                _lnkInactiveCreditRules = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkInactiveCreditRules")
                {
                    Controller = this,
                    Id = "lnkInactiveCreditRules",
                    HelpText = valueWrapper1,
                    Title = valueWrapper1,
                    Text = valueWrapper1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // As on the active link, the data-sentencevalues attribute is written only when
                // Text is a StringFormatValueWrapper.
                if (_lnkInactiveCreditRules.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lnkInactiveCreditRules.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // A value without content is written as an empty string, so positions in
                        // the JSON list match positions in formatWrapper.Values one to one.
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnkInactiveCreditRules.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // This is the same first trigger as on the active link:
                // setVisibility("searchResultFriendlyText", false) is queued before the class
                // changes.
                _lnkInactiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "setVisibility",
                    Arguments =
                        new MVCViewArgumentCollection(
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
                                    Value = false
                                }
                            })
                });
                _lnkInactiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments =
                        new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopLastModified"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = ""
                                }
                            })
                });
                _lnkInactiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments =
                        new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopAllItems"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = ""
                                }
                            })
                });
                // On this link the active-rules span gets ("Selected", ""), like the other tabs.
                // Only the inactive-rules span, in the next trigger, gets the reversed pair.
                _lnkInactiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments =
                        new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopActiveCreditRules"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = ""
                                }
                            })
                });
                // This is the span that belongs to this link, so its class arguments are ("",
                // "Selected") rather than ("Selected", "").
                _lnkInactiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments =
                        new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopInactiveCreditRules"
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = ""
                                }
                            },
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected"
                                }
                            })
                });
                // This Ajax GET goes to ShowInactiveCreditsTransactionRules, the counterpart of
                // the active link's call, with the same area, controller, BlockForm and verb
                // settings.
                _lnkInactiveCreditRules.OnClick.Add(
                new MVCViewElementCallActionTrigger() 
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"CreditsTransactionsRuleManagement",
                    ActionName = @"ShowInactiveCreditsTransactionRules",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                }
                );
                // The link is registered in ViewData under its Id, only on the first call.
                ViewData["lnkInactiveCreditRules"] = _lnkInactiveCreditRules;
                // The action key passed here must match the ActionName of the call trigger above,
                // prefixed with the controller name, as on the active link.
                GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleManagement.ShowInactiveCreditsTransactionRules" }, _lnkInactiveCreditRules);
            }
        }
        
        /// <summary>
        /// Initializes the MVC elements on the page and sets them to the ViewData collection.
        /// </summary>
        public virtual void InitializeBoxToolsElement()
        {
            // The guard keeps the box from being rebuilt and keeps the import link from being
            // added to Fields a second time.
            if (_boxBoxTools == null)
            {
                // An empty wrapper is shared by HelpText and Title at construction. Title is
                // replaced further down, while HelpText keeps this empty value.
                StringValueWrapper valueWrapper1 = new StringValueWrapper("");
                _boxBoxTools = new MVCViewLinkBoxWidget("Community.Credits.CreditsTransactionsRuleManagement.boxBoxTools")
                {
                    Controller = this,
                    Id = "boxBoxTools",
                    HelpText = valueWrapper1,
                    Title = valueWrapper1
                };
                // This must run before Fields.Add, because it ensures _lnkImportData is not null.
                // If an earlier call already built the import link, that existing instance is
                // reused and added here.
                InitializeImportDataElement();
                // A new wrapper replaces the empty title given at construction. HelpText still
                // points to the empty wrapper.
                _boxBoxTools.Title = new StringValueWrapper("Tools");
                // The box holds only the import link. It is the same object that
                // InitializeImportDataElement stored in ViewData under lnkImportData, so the link
                // can be reached both on its own and through the box.
                _boxBoxTools.Fields.Add(_lnkImportData);
                // The box is stored under its Id, after its single field has been added.
                ViewData["boxBoxTools"] = _boxBoxTools;
            }
        }
        
        /// <summary>
        /// Initializes the MVC elements on the page and sets them to the ViewData collection.
        /// </summary>
        public virtual void InitializeImportDataElement()
        {
            // The guard means the link is built once per controller instance, whether this method
            // is called directly or through InitializeBoxToolsElement.
            if (_lnkImportData == null)
            {
                // "Import Rules" serves as help text, title and text through one shared wrapper.
                StringValueWrapper valueWrapper1 = new StringValueWrapper("Import Rules");
                _lnkImportData = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkImportData")
                {
                    Controller = this,
                    Id = "lnkImportData",
                    HelpText = valueWrapper1,
                    Title = valueWrapper1,
                    Text = valueWrapper1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // The sentence-values attribute is written only for a StringFormatValueWrapper
                // text, the same rule the two list links follow.
                if (_lnkImportData.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lnkImportData.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // Each value becomes an entry with an empty Key, and missing values become
                        // empty strings.
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The attribute holds the serialized list produced by
                    // JsonHelper.SerializeToHtmlAttribute.
                    _lnkImportData.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Unlike the two list links, this link gets no OnClick triggers and no
                // GetServiceActionConfiguration call. It is only built and stored in ViewData
                // under its Id.
                ViewData["lnkImportData"] = _lnkImportData;
            }
        }
    }
}
