/*
 * Lazily builds two clickable view links for a credits-transaction-rule management page, each
 * stored in its own backing field and created only while that field is null. Each link carries a
 * fixed label, a client-side click chain that hides the "searchResultFriendlyText" element and
 * moves a "Selected" CSS class between four tab spans, and a final trigger that calls a controller
 * action by GET over AJAX with the form blocked. Once built, each link is put into ViewData under
 * its Id and handed to the base GetServiceActionConfiguration together with the key of the action
 * it calls. The two methods follow the same steps and differ only in label, element ids, which
 * span is selected and which action is invoked.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using System.Web.Routing;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.FilterConditions;
using System.Web.Mvc.Filters;
using System.Web.Mvc.Html;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleManagementModel>
    { 
        #region Private Members

        #region Constants


        #endregion


        #endregion

        #region Protected Members


        #endregion

        #region Public Members


        #endregion

        #region Methods

        /// <summary>
        /// Builds the link that loads the last modified credit rules; repeated calls on the same
        /// instance do nothing once _lnkLinkLastModified is set, so the click chain is never
        /// appended twice.
        /// </summary>
        public virtual void InitializeLinkLastModifiedElement()
        {
            // All setup, including the ViewData entry and the configuration call, sits inside this
            // guard, so a second call neither rebuilds the link nor republishes it.
            if(_lnkLinkLastModified == null){
            // One wrapper instance serves as help text, title and display text, so all three
            // always show the same string.
            StringValueWrapper lnkLinkLastModifiedWrapperValue = new StringValueWrapper("Last Modified Credit Rules");
            // The first constructor argument is a dotted key built from area, controller and
            // element id; OpenInNewWindow is a delegate that always returns false, so the link
            // opens in the current window.
            _lnkLinkLastModified = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkLinkLastModified"){Controller = this, Id = "lnkLinkLastModified", HelpText = lnkLinkLastModifiedWrapperValue, Title = lnkLinkLastModifiedWrapperValue, Text = lnkLinkLastModifiedWrapperValue,OpenInNewWindow = new DelegateValueWrapper<bool>(delegate{return false;})};
            // Runs only when the text wrapper is a StringFormatValueWrapper; in that case the
            // format values are exposed to the page as JSON in a data attribute.
            if(_lnkLinkLastModified.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceDefaultValuesafw = new List<Object>();
                StringFormatValueWrapper stringFormatValueWrapper = _lnkLinkLastModified.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
                {
                    // Each format value becomes one SentenceValues entry with an empty first
                    // argument; for example, two values where the second has no value yield two
                    // entries, the second carrying an empty string.
                    sentenceDefaultValuesafw.Add(new SentenceValues(string.Empty, item.HasValue ? item.Value : string.Empty));
                }
                // Serialized with the HTML-attribute helper so the JSON can sit inside the
                // data-sentencevalues attribute.
                _lnkLinkLastModified.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDefaultValuesafw);
            }
                        
            // Click triggers are added to OnClick in list order: first hide
            // "searchResultFriendlyText", then four changeCssClass calls, then the server action
            // call last.
            _lnkLinkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                MethodName = "setVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "searchResultFriendlyText"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = false
                    }
                    }
                    })
            });
            // Every changeCssClass call passes a span id plus the strings "" and "Selected"; for
            // the span that belongs to this link the order is "" then "Selected", while the three
            // other spans get "Selected" then "", so exactly one span per link has the pair
            // swapped.
            _lnkLinkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "spanLinkTopLastModified"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = ""
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "Selected"
                    }
                    }
                    })
            });
            // The "all items" span is one of the three spans that get "Selected" before "", just
            // as in the other link's chain.
            _lnkLinkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "spanLinkTopAllItems"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "Selected"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = ""
                    }
                    }
                    })
            });
            _lnkLinkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "spanLinkTopActiveCreditRules"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "Selected"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = ""
                    }
                    }
                    })
            });
            _lnkLinkLastModified.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "spanLinkTopInactiveCreditRules"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "Selected"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = ""
                    }
                    }
                    })
            });
            // Calls ShowLastModifiedCreditsTransactionRules in this controller's area with an AJAX
            // GET, with BlockForm set while the request runs.
            _lnkLinkLastModified.OnClick.Add(new MVCViewElementCallActionTrigger(){
                AreaName = AREA_NAME,
                    ControllerName = "CreditsTransactionsRuleManagement",
                    ActionName = "ShowLastModifiedCreditsTransactionRules",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
            });
            

            // The ViewData key matches the link's Id, which is how the view finds this element.
            ViewData["lnkLinkLastModified"] = _lnkLinkLastModified;
            // Passes the "Controller.Action" key of the same action the click trigger calls, so
            // the configuration the base class applies to the link is tied to that action.
            base.GetServiceActionConfiguration(new[]{"CreditsTransactionsRuleManagement.ShowLastModifiedCreditsTransactionRules"},_lnkLinkLastModified);
            }
        }

        /// <summary>
        /// Builds the link that loads the active credit rules, using the same steps and guard as
        /// the last-modified link, with its own field, label, selected span and action.
        /// </summary>
        public virtual void InitializeLinkActiveCreditRulesElement()
        {
            // Guarding on the field keeps the link a single instance per controller object and
            // stops duplicate OnClick triggers from piling up.
            if(_lnkLinkActiveCreditRules == null){
            StringValueWrapper lnkLinkActiveCreditRulesWrapperValue = new StringValueWrapper("Active Credit Rules");
            // Label, help text and title share the "Active Credit Rules" wrapper; the element key
            // and Id differ from the other link only in the final segment.
            _lnkLinkActiveCreditRules = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkLinkActiveCreditRules"){Controller = this, Id = "lnkLinkActiveCreditRules", HelpText = lnkLinkActiveCreditRulesWrapperValue, Title = lnkLinkActiveCreditRulesWrapperValue, Text = lnkLinkActiveCreditRulesWrapperValue,OpenInNewWindow = new DelegateValueWrapper<bool>(delegate{return false;})};
            if(_lnkLinkActiveCreditRules.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceDefaultValuesafw = new List<Object>();
                StringFormatValueWrapper stringFormatValueWrapper = _lnkLinkActiveCreditRules.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
                {
                    // An entry whose wrapped value has no value falls back to an empty string, so
                    // the JSON array always holds one entry per format value.
                    sentenceDefaultValuesafw.Add(new SentenceValues(string.Empty, item.HasValue ? item.Value : string.Empty));
                }
                _lnkLinkActiveCreditRules.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDefaultValuesafw);
            }
                        
            // The click chain again starts by passing the literal false with
            // "searchResultFriendlyText" to setVisibility, so either link hides that text before
            // the tabs are restyled.
            _lnkLinkActiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                MethodName = "setVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "searchResultFriendlyText"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = false
                    }
                    }
                    })
            });
            // The last-modified span now gets "Selected" before "", the reverse of what the
            // last-modified link passes for it.
            _lnkLinkActiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "spanLinkTopLastModified"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "Selected"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = ""
                    }
                    }
                    })
            });
            _lnkLinkActiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "spanLinkTopAllItems"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "Selected"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = ""
                    }
                    }
                    })
            });
            // This is the swapped call for this link: the active-rules span receives "" then
            // "Selected", matching the pattern that marks the clicked link's own span.
            _lnkLinkActiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "spanLinkTopActiveCreditRules"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = ""
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "Selected"
                    }
                    }
                    })
            });
            // The inactive-rules span is toggled by both links but is the own span of neither, so
            // both pass "Selected" then "" for it.
            _lnkLinkActiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                MethodName = "changeCssClass",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "spanLinkTopInactiveCreditRules"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = "Selected"
                    }
                    }, 
                    new MVCViewArgument(){
                    Value = new MVCViewLiteralArgumentValue(){
                    Value = ""
                    }
                    }
                    })
            });
            // Ends the chain with an AJAX GET to ShowActiveCreditsTransactionRules in the same
            // area and controller; only the action name differs from the other link's final
            // trigger.
            _lnkLinkActiveCreditRules.OnClick.Add(new MVCViewElementCallActionTrigger(){
                AreaName = AREA_NAME,
                    ControllerName = "CreditsTransactionsRuleManagement",
                    ActionName = "ShowActiveCreditsTransactionRules",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
            });
            

            // Published under "lnkLinkActiveCreditRules", the same string as the link's Id.
            ViewData["lnkLinkActiveCreditRules"] = _lnkLinkActiveCreditRules;
            // The action key given here must stay in step with ActionName in the trigger above;
            // renaming one without the other would pair the link with a different action's
            // configuration.
            base.GetServiceActionConfiguration(new[]{"CreditsTransactionsRuleManagement.ShowActiveCreditsTransactionRules"},_lnkLinkActiveCreditRules);
            }
        }


        #endregion
    }
}
