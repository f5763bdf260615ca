/*
 * Lazily builds the "Fenlalio Packs" link element for the credit pack management page and keeps it
 * in the _lnkLinkFenlalioPacks field. The link gets one shared label and a fixed same-window
 * setting, and a data-sentencevalues attribute when its text is a format wrapper. It then gets an
 * ordered chain of click triggers: hide the search result text, restyle five top-link spans, then
 * fetch ShowFenlalioPacks by AJAX. Last, the element is published to ViewData and handed to the
 * service action configuration for that action.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    /// <summary>
    /// Credit Pack Management
    /// </summary>
    public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<CreditPackManagementModel>
    {
        /// <summary>
        /// Safe to call repeatedly: only the first call on a controller instance does any work, and
        /// later calls return without touching the element, its triggers or ViewData.
        /// </summary>
        public virtual void InitializeLinkFenlalioPacksElement()
        {
            // This guard keeps the click triggers below from being added a second time, which
            // would make each client-side call run twice per click.
            if (_lnkLinkFenlalioPacks == null) {
                // One wrapper instance backs HelpText, Title and Text, so all three always show
                // the same string.
                StringValueWrapper labelLinkFenlalioPacks = new StringValueWrapper("Fenlalio Packs");
                _lnkLinkFenlalioPacks = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Credits.CreditPackManagement.lnkLinkFenlalioPacks") {
                    Controller = this,
                    Id = "lnkLinkFenlalioPacks",
                    HelpText = labelLinkFenlalioPacks,
                    Title = labelLinkFenlalioPacks,
                    Text = labelLinkFenlalioPacks,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. It turns the
                // wrapper's format values into data that client script can read from the rendered
                // link.
                if (_lnkLinkFenlalioPacks.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                  // Values keep the wrapper's order, so the client can match them to format
                  // placeholders by position.
                  List<object> sentenceValues = new List<object>(); Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = _lnkLinkFenlalioPacks.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> curWrapper in wrapper.Values) {
                    // Every entry has an empty Key, and a value without HasValue becomes an empty
                    // string rather than null. For example, the values "5" and one unset value
                    // give [{Key:"",Value:"5"},{Key:"",Value:""}].
                    sentenceValues.Add(new {
                      Key = String.Empty,
                      Value = curWrapper.HasValue ? curWrapper.Value : String.Empty
                          });
                  }
                  // The list is serialized with the HTML-attribute JSON helper so it can sit
                  // inside the element's markup.
                  _lnkLinkFenlalioPacks.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Triggers run in the order they are added to OnClick. This first one calls
                // setVisibility with "searchResultFriendlyText" and false, hiding that element
                // before the new list loads.
                _lnkLinkFenlalioPacks.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "setVisibility",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "searchResultFriendlyText",
                        },
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = false,
                        },
                    }),
                });
                // For this link's own span, "Selected" is the third argument and the second is
                // empty. The four calls that follow swap those two arguments, so this span and the
                // other top-link spans get opposite treatment of the Selected class.
                _lnkLinkFenlalioPacks.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "changeCssClass",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "spanLinkTopFenlalioPacks",
                        },
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "",
                        },
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "Selected",
                        },
                    }),
                });
                // This call and the three after it each pass a span id with "Selected" second and
                // an empty string third. Together they give every other top link the opposite
                // state from spanLinkTopFenlalioPacks.
                _lnkLinkFenlalioPacks.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "changeCssClass",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "spanLinkTopTimestampPacks",
                        },
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "Selected",
                        },
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "",
                        },
                    }),
                });
                _lnkLinkFenlalioPacks.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "changeCssClass",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "spanLinkTopLastModified",
                        },
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "Selected",
                        },
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "",
                        },
                    }),
                });
                _lnkLinkFenlalioPacks.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "changeCssClass",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "spanLinkTopAllItems",
                        },
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "Selected",
                        },
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "",
                        },
                    }),
                });
                // This is the last of the five span updates. A new top link would need its own
                // changeCssClass call here, and a matching one on each other link, or its Selected
                // state would go stale.
                _lnkLinkFenlalioPacks.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "changeCssClass",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "spanLinkTopGenericPacks",
                        },
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "Selected",
                        },
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                            Value = "",
                        },
                    }),
                });
                // The list is fetched with an asynchronous GET to ShowFenlalioPacks on this
                // controller. BlockForm locks the form while the request is running. The
                // controller name and action name here must match the names in the service action
                // key passed to GetServiceActionConfiguration below.
                _lnkLinkFenlalioPacks.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "CreditPackManagement",
                    ActionName = "ShowFenlalioPacks",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get, 
                });
                // The ViewData key is the same string as the element's Id. The view finds the
                // element by this key.
                this.ViewData["lnkLinkFenlalioPacks"] = _lnkLinkFenlalioPacks;
                // The key follows the "Controller.Action" form and names the same controller and
                // action as the AJAX trigger above. The element itself is passed so that
                // configuration for that action is applied to this link.
                base.GetServiceActionConfiguration(new List<string> { "CreditPackManagement.ShowFenlalioPacks", }, _lnkLinkFenlalioPacks);
            }
        }
    }
}
