/*
 * Builds two clickable link elements for the credit-rule management screen, one for the
 * last-modified rules and one for all rules, and publishes each to ViewData under its own id. Both
 * methods follow the same sequence: build the link once, copy any format values into an HTML data
 * attribute, attach a list of client-side click triggers, then register the link. The click
 * triggers for each link pass literal arguments naming a shared result-text element and the four
 * tab span ids. They end with an Ajax GET call to the link's matching controller action. The two
 * link fields are the only shared state, and a field is filled only on the first call to its
 * method.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Security.Principal;
    
    using System.Web;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Localization;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.CommonBusiness.Mvc.Attributes;
    
    using AlneDex.Mvc.Community.Credits.Models;
    
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel>
    {
        /// <summary>
        /// Initializes all properties required for populating Last Modified Element.
        /// </summary>
        public virtual void InitializeLastModifiedElement()
        {
            #region Empty initialization
            // The null check makes this method idempotent per controller instance: a second call
            // does nothing, so the OnClick list is not filled twice and ViewData is not written
            // again.
            if (this._lnkLastModified == null)
            {
                // A single wrapper carries the label, because the two lines after this one reuse
                // the same instance as title and as text.
                var lnkLastModified_LnkLastModifiedHelpText1 = new StringValueWrapper("Last Modified Rules");
                var lnkLastModified_LnkLastModifiedTitle1 = lnkLastModified_LnkLastModifiedHelpText1;
                // HelpText, Title and Text all end up referencing one StringValueWrapper object,
                // so editing this one string changes all three shown labels at once.
                var lnkLastModified_LnkLastModifiedText1 = lnkLastModified_LnkLastModifiedTitle1;
                // The dotted string passed to the constructor combines the area, the controller
                // and the element id. Keep it in step with Id if the link is renamed.
                this._lnkLastModified = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkLastModified")
                {
                    Controller = this,
                    
                    Id = "lnkLastModified",
                    
                    HelpText = lnkLastModified_LnkLastModifiedHelpText1,
                    Title = lnkLastModified_LnkLastModifiedTitle1,
                    Text = lnkLastModified_LnkLastModifiedText1,
                    
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        // OpenInNewWindow is read through a delegate rather than a fixed bool, so
                        // any condition placed here is checked when the value is read, not when
                        // the link is built; as written it yields false every time.
                        return false;
                    }),
                };
                
                // The text value is read back from the link, not from the local variable, so the
                // check below sees whatever the initializer actually assigned.
                var lnkLastModified_TextVariable = this._lnkLastModified.Text;
                // This branch runs only when Text is a StringFormatValueWrapper. Otherwise the
                // link gets no data-sentencevalues attribute.
                if (lnkLastModified_TextVariable is StringFormatValueWrapper)
                {
                    // Each format value becomes one anonymous object with an empty class_name.
                    // Example: values "5" and an unset value produce two entries, { class_name =
                    // "", value = "5" } and { class_name = "", value = "" }.
                    var args = new List<object>();
                    var wrapper = lnkLastModified_TextVariable as StringFormatValueWrapper;
                    foreach (var t in wrapper.Values)
                    {
                        // A value whose HasValue is false is written as an empty string rather
                        // than skipped, so the entry count and positions always match
                        // wrapper.Values.
                        args.Add(new 
                        {
                            class_name = string.Empty,
                            value = (t.HasValue ? t.Value : string.Empty)
                        });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues key, which overwrites any earlier value for
                    // that key.
                    this._lnkLastModified.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(args);
                }

                #region _lnkLastModified JavaScript Events
                #region Trigger, which does something after execution of associated action: "ShowLastModifiedCreditsTransactionRules"

                // Triggers are appended to OnClick in source order. The first one calls the client
                // function setVisibility with the element id searchResultFriendlyText and the
                // literal false.
                this._lnkLastModified.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "setVisibility",
                        
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                // Each argument is wrapped as a literal value, so the string or
                                // bool is passed to the client function exactly as written here,
                                // not looked up from model data.
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "searchResultFriendlyText"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = false
                                }
                            }
                        }
                    }
                );

                #endregion

                #region Trigger, which does something after execution of associated action: "ShowLastModifiedCreditsTransactionRules"

                // Four changeCssClass triggers follow, one per tab span, and each receives a span
                // id plus two class strings.
                this._lnkLastModified.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "changeCssClass",
                        
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                // For the span that belongs to this link, the pair is "" then
                                // "Selected". The other three spans get the reverse pair,
                                // "Selected" then "". Keep this asymmetry when adding or renaming
                                // a tab span.
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "spanLinkTopLastModified"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = ""
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "Selected"
                                }
                            }
                        }
                    }
                );

                #endregion

                #region Trigger, which does something after execution of associated action: "ShowLastModifiedCreditsTransactionRules"

                // This is the All Items tab span, seen from the Last Modified link, so it gets the
                // "Selected", "" order used for the spans that are not this link's own.
                this._lnkLastModified.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "changeCssClass",
                        
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "spanLinkTopAllItems"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "Selected"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = ""
                                }
                            }
                        }
                    }
                );

                #endregion

                #region Trigger, which does something after execution of associated action: "ShowLastModifiedCreditsTransactionRules"

                // Same argument order as the previous trigger, applied to the active-rules span.
                this._lnkLastModified.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "changeCssClass",
                        
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "spanLinkTopActiveCreditRules"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "Selected"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = ""
                                }
                            }
                        }
                    }
                );

                #endregion

                #region Trigger, which does something after execution of associated action: "ShowLastModifiedCreditsTransactionRules"

                // Same argument order again, for the inactive-rules span. The four span ids must
                // match elements in the view for these calls to find anything.
                this._lnkLastModified.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "changeCssClass",
                        
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "spanLinkTopInactiveCreditRules"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "Selected"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = ""
                                }
                            }
                        }
                    }
                );

                #endregion

                #region Trigger, which does something after execution of associated action: "ShowLastModifiedCreditsTransactionRules"

                // The server call is the last trigger added. It is an Ajax GET to
                // ShowLastModifiedCreditsTransactionRules in the area given by AREA_NAME, and
                // BlockForm is set to true.
                this._lnkLastModified.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                                    
                        ControllerName = "CreditsTransactionsRuleManagement",
                        ActionName = "ShowLastModifiedCreditsTransactionRules",
                        
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                    }
                );

                #endregion

                #endregion
            
                // The ViewData key equals the link's Id, so a view that reads lnkLastModified gets
                // the same instance stored in the field.
                this.ViewData["lnkLastModified"] = this._lnkLastModified;
                // The key passed here is controller name and action name joined by a dot, matching
                // the action in the last click trigger. Both must be changed together if the
                // action is renamed.
                this.GetServiceActionConfiguration(new[] { "CreditsTransactionsRuleManagement.ShowLastModifiedCreditsTransactionRules" }, this._lnkLastModified);
            }
            #endregion

        }
         
        /// <summary>
        /// Initializes all properties required for populating All Items Element.
        /// </summary>
        public virtual void InitializeAllItemsElement()
        {
            #region Empty initialization
            // Same one-time guard as the Last Modified link. Calling the method twice leaves the
            // existing link and its triggers untouched.
            if (this._lnkAllItems == null)
            {
                // One wrapper serves as help text, title and text for the All Items link, as in
                // the other method.
                var lnkAllItems_LnkAllItemsHelpText1 = new StringValueWrapper("All Rules");
                var lnkAllItems_LnkAllItemsTitle1 = lnkAllItems_LnkAllItemsHelpText1;
                var lnkAllItems_LnkAllItemsText1 = lnkAllItems_LnkAllItemsTitle1;
                // The element key follows the same area, controller and element-id pattern and
                // must stay consistent with Id "lnkAllItems".
                this._lnkAllItems = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkAllItems")
                {
                    Controller = this,
                    
                    Id = "lnkAllItems",
                    
                    HelpText = lnkAllItems_LnkAllItemsHelpText1,
                    Title = lnkAllItems_LnkAllItemsTitle1,
                    Text = lnkAllItems_LnkAllItemsText1,
                    
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        // Evaluated when read through the delegate; it currently returns false, so
                        // the link opens in the same window.
                        return false;
                    }),
                };
                
                // The text is read back from the link so the type test below checks the assigned
                // value.
                var lnkAllItems_TextVariable = this._lnkAllItems.Text;
                if (lnkAllItems_TextVariable is StringFormatValueWrapper)
                {
                    var args = new List<object>();
                    var wrapper = lnkAllItems_TextVariable as StringFormatValueWrapper;
                    // One entry is added per format value, in order. An unset value becomes an
                    // empty string, so an empty Values list yields an empty array in the
                    // attribute.
                    foreach (var t in wrapper.Values)
                    {
                        args.Add(new 
                        {
                            class_name = string.Empty,
                            value = (t.HasValue ? t.Value : string.Empty)
                        });
                    }
                    // The attribute is written only inside this branch. A plain StringValueWrapper
                    // text leaves Attributes without data-sentencevalues.
                    this._lnkAllItems.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(args);
                }

                #region _lnkAllItems JavaScript Events
                #region Trigger, which does something after execution of associated action: "ShowAllCreditsTransactionRules"

                // This trigger is identical to the first one on the Last Modified link:
                // setVisibility with searchResultFriendlyText and false.
                this._lnkAllItems.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "setVisibility",
                        
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "searchResultFriendlyText"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = false
                                }
                            }
                        }
                    }
                );

                #endregion

                #region Trigger, which does something after execution of associated action: "ShowAllCreditsTransactionRules"

                // Here the Last Modified span is not this link's own, so it gets the "Selected",
                // "" order.
                this._lnkAllItems.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "changeCssClass",
                        
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "spanLinkTopLastModified"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "Selected"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = ""
                                }
                            }
                        }
                    }
                );

                #endregion

                #region Trigger, which does something after execution of associated action: "ShowAllCreditsTransactionRules"

                // This is the All Items link's own span, so the class pair is swapped to "" then
                // "Selected", mirroring the Last Modified link's handling of its own span.
                this._lnkAllItems.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "changeCssClass",
                        
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                // The span id must match the element that the Last Modified link
                                // also passes, or the two links will update different elements.
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "spanLinkTopAllItems"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = ""
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "Selected"
                                }
                            }
                        }
                    }
                );

                #endregion

                #region Trigger, which does something after execution of associated action: "ShowAllCreditsTransactionRules"

                // The active-rules span gets the same "Selected", "" order as it does from the
                // Last Modified link.
                this._lnkAllItems.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "changeCssClass",
                        
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "spanLinkTopActiveCreditRules"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "Selected"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = ""
                                }
                            }
                        }
                    }
                );

                #endregion

                #region Trigger, which does something after execution of associated action: "ShowAllCreditsTransactionRules"

                // The inactive-rules span is handled the same way. Both links pass identical
                // arguments for the two spans that neither of them owns.
                this._lnkAllItems.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "changeCssClass",
                        
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "spanLinkTopInactiveCreditRules"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = "Selected"
                                }
                            },new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue
                                {
                                    Value = ""
                                }
                            }
                        }
                    }
                );

                #endregion

                #region Trigger, which does something after execution of associated action: "ShowAllCreditsTransactionRules"

                // Ajax GET to ShowAllCreditsTransactionRules, added last to the OnClick list, with
                // BlockForm true as on the other link.
                this._lnkAllItems.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                                    
                        ControllerName = "CreditsTransactionsRuleManagement",
                        ActionName = "ShowAllCreditsTransactionRules",
                        
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                    }
                );

                #endregion

                #endregion
            
                // The link is stored under the same key as its Id, matching the pattern used for
                // lnkLastModified.
                this.ViewData["lnkAllItems"] = this._lnkAllItems;
                // The action key must match the ActionName in the trigger above. It is passed
                // together with the link instance that was just stored in ViewData.
                this.GetServiceActionConfiguration(new[] { "CreditsTransactionsRuleManagement.ShowAllCreditsTransactionRules" }, this._lnkAllItems);
            }
            #endregion

        }
    }
}
