/*
 * Lazily builds the "Last Modified Credit Packs" link element for the credit pack management
 * controller and publishes it to the view. On the first call it creates the link with one shared
 * text wrapper. If that text is a format wrapper, it serialises the format arguments into an HTML
 * attribute. It then queues click triggers: one setVisibility call, five changeCssClass calls and
 * finally an Ajax POST to ShowLastModifiedCreditPacks. The finished element is stored in ViewData
 * and handed to GetServiceActionConfiguration together with that action's qualified name.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Credits.Models;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<CreditPackManagementModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace or extend how the link is built; callers
        /// can invoke it repeatedly because all the work sits behind the null check below.
        /// </summary>
        public virtual void InitializeLinkLastModifiedElement()
        {
            // The backing field doubles as the "already initialised" flag. A second call returns
            // without touching the element, so the OnClick triggers are never appended twice and
            // the ViewData entry keeps the first instance.
            if ((_lnkLinkLastModified == null))
            {
                // A single wrapper instance is assigned to HelpText, Title and Text, so the
                // tooltip, title and visible caption all resolve to the same string.
                StringValueWrapper linkLastModified = new StringValueWrapper("Last Modified Credit Packs");
                // The constructor argument is a namespaced element key, while Id is the short
                // identifier. The short Id is reused as the ViewData key further down.
                this._lnkLinkLastModified = new MVCViewLink("Community.Credits.CreditPackManagement.lnkLinkLastModified")
                {
                    Controller = this,
                    Id = "lnkLinkLastModified",
                    HelpText = linkLastModified,
                    Title = linkLastModified,
                    Text = linkLastModified,
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() =>
                    {
                        {
                            // The delegate is evaluated whenever OpenInNewWindow is read and
                            // always yields false, so the link opens in the current window.
                            return false;
                        }
                    })
                };
                // This is an `is` type test, so it also matches subclasses of
                // StringFormatValueWrapper. Whether it holds depends only on the wrapper type
                // assigned to Text above. When it does not hold, no data-sentencevalues attribute
                // is written.
                if ((this._lnkLinkLastModified.Text is StringFormatValueWrapper))
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper sentenceCommand = (this._lnkLinkLastModified.Text as StringFormatValueWrapper);
                    // Each format argument becomes one entry, in the order the wrapper holds them.
                    // For example, arguments ["5", <no value>] produce
                    // [{value:"5",type:""},{value:"",type:""}].
                    foreach (IValueWrapper<string> sentenceArgument in sentenceCommand.Values)
                    {
                        // The anonymous object's member names, value and type, become the JSON
                        // keys. Type is always empty here, and an argument without a value is
                        // written as an empty string rather than null.
                        sentenceValues.Add(new
                        {
                            value = (sentenceArgument.HasValue ? sentenceArgument.Value : string.Empty),
                            type = string.Empty,
                        });
                    }
                    // The list is serialised through the HTML-attribute helper before it is placed
                    // in the element's attribute dictionary.
                    this._lnkLinkLastModified.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Triggers are appended to OnClick in the order written here. This first one calls
                // setVisibility with the literal element id "searchResultFriendlyText" and the
                // boolean false.
                this._lnkLinkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "setVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                // Literal argument values are passed as constants rather than
                                // being resolved from the model or from other elements.
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "searchResultFriendlyText",
                                }
                            },new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = false,
                                }
                            }})
                });
                // This is the first of five changeCssClass triggers. Each one passes a span id,
                // the class name "Selected" and an empty string, and the five differ only in the
                // span id.
                this._lnkLinkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopLastModified",
                                }
                            },new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected",
                                }
                            },new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = String.Empty,
                                }
                            }})
                });
                // Same three arguments as the previous trigger, targeting
                // spanLinkTopTimestampPacks.
                this._lnkLinkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopTimestampPacks",
                                }
                            },new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected",
                                }
                            },new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = String.Empty,
                                }
                            }})
                });
                // Same three arguments, targeting spanLinkTopFenlalioPacks.
                this._lnkLinkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopFenlalioPacks",
                                }
                            },new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected",
                                }
                            },new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = String.Empty,
                                }
                            }})
                });
                // Same three arguments, targeting spanLinkTopAllItems.
                this._lnkLinkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopAllItems",
                                }
                            },new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected",
                                }
                            },new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = String.Empty,
                                }
                            }})
                });
                // Same three arguments, targeting spanLinkTopGenericPacks; this is the last of the
                // five span updates.
                this._lnkLinkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "spanLinkTopGenericPacks",
                                }
                            },new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = "Selected",
                                }
                            },new MVCViewArgument()
                            {
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    Value = String.Empty,
                                }
                            }})
                });
                // This is the last trigger added, so it follows all the script calls above. It
                // posts to ShowLastModifiedCreditPacks in AREA_NAME over Ajax with BlockForm set.
                // The controller name is derived from the CreditPackManagementController type, and
                // nameof keeps the action name in step with a rename.
                this._lnkLinkLastModified.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = typeof(CreditPackManagementController).GetControllerName(),
                    ActionName = nameof(CreditPackManagementController.ShowLastModifiedCreditPacks),
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                // The ViewData key equals the link's Id, so the view looks the element up under
                // "lnkLinkLastModified".
                this.ViewData["lnkLinkLastModified"] = this._lnkLinkLastModified;
                // Concatenating the two nameof strings with the char '.' yields
                // "CreditPackManagementController.ShowLastModifiedCreditPacks". That
                // single-element array is passed alongside the link so its service action
                // configuration is applied to this element.
                this.GetServiceActionConfiguration(new[] {
                            nameof(CreditPackManagementController) + '.' + nameof(CreditPackManagementController.ShowLastModifiedCreditPacks)}, this._lnkLinkLastModified);
            }
        }
    }
}
