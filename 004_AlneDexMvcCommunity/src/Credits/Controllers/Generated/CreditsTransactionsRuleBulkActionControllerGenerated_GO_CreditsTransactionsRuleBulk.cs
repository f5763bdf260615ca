/*
 * Lazily builds the view elements for the credits transaction rule bulk-action search: two date
 * boxes bound to the model's last-modified range and a Go button that starts a quick search. Each
 * Initialize method runs its body only while its backing field is null, so it can be called
 * repeatedly and builds its element at most once. Each element is then stored in ViewData under
 * its own id so the view can render it by that key. Model.SearchCriteria.Value must be set before
 * the date-box methods run, because they read and modify its LastModifiedFrom and LastModifiedTo
 * values directly.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Enumerations;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionModel>
    {
        public virtual void InitializeLastModifiedFromElement()
        {
            // The null check makes repeated calls do nothing, so the element, its label and its
            // ViewData entry from the first call are kept.
            if (_dtbLastModifiedFrom == null)
            {
                // ValueNode is a lambda that re-reads the model each time it is evaluated, while
                // Value holds the value present when the box is built.
                _dtbLastModifiedFrom = new MVCViewDateBox("Community.Credits.CreditsTransactionsRuleBulkAction.dtbLastModifiedFrom")
                {
                    Controller = this,
                    Id = "dtbLastModifiedFrom",
                    Name = "dtbLastModifiedFrom",
                    ValueNode = () => Model.SearchCriteria.Value.LastModifiedFrom,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    
                    Value = Model.SearchCriteria.Value.LastModifiedFrom
                };

                MVCViewElementNodeIdentifier txtAllWords2SearchNodeId = null;
                // The node identifier wraps the model value and is assigned back to that value's
                // NodeId, so the value and this element are linked under the name
                // dtbLastModifiedFrom.
                txtAllWords2SearchNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.LastModifiedFrom);
                txtAllWords2SearchNodeId.Name = "dtbLastModifiedFrom";
                Model.SearchCriteria.Value.LastModifiedFrom.NodeId = txtAllWords2SearchNodeId;

                // The same StringValueWrapper instance serves as the node identifier's label and
                // as the visible label's Text.
                txtAllWords2SearchNodeId.Label = new StringValueWrapper("Last Modified From");
                MVCViewLabel lblLastModifiedFrom = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.dtbLastModifiedFrom") { Id = "LastModifiedFromLabel", Controller = this, Text = txtAllWords2SearchNodeId.Label };
                _dtbLastModifiedFrom.AssociatedLabel = lblLastModifiedFrom;

                // The ViewData key matches the element's Id, which is the name the view uses to
                // look it up.
                ViewData["dtbLastModifiedFrom"] = _dtbLastModifiedFrom;
            }
        }


        /// <summary>
        /// Same steps as the from-date box, applied to LastModifiedTo with its own ids, label and
        /// ViewData key.
        /// </summary>
        public virtual void InitializeLastModifiedToElement()
        {
            if (_dtbLastModifiedTo == null)
            {
                _dtbLastModifiedTo = new MVCViewDateBox("Community.Credits.CreditsTransactionsRuleBulkAction.dtbLastModifiedTo")
                {
                    Controller = this,
                    Id = "dtbLastModifiedTo",
                    Name = "dtbLastModifiedTo",
                    ValueNode = () => Model.SearchCriteria.Value.LastModifiedTo,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    
                    Value = Model.SearchCriteria.Value.LastModifiedTo
                };

                // Links the LastModifiedTo value to this element through a node identifier named
                // dtbLastModifiedTo.
                MVCViewElementNodeIdentifier txtAllWords2SearchNodeId = null;
                txtAllWords2SearchNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.LastModifiedTo);
                txtAllWords2SearchNodeId.Name = "dtbLastModifiedTo";
                Model.SearchCriteria.Value.LastModifiedTo.NodeId = txtAllWords2SearchNodeId;

                txtAllWords2SearchNodeId.Label = new StringValueWrapper("Last Modified To");
                MVCViewLabel lblLastModifiedTo = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.dtbLastModifiedTo") { Id = "LastModifiedToLabel", Controller = this, Text = txtAllWords2SearchNodeId.Label };
                _dtbLastModifiedTo.AssociatedLabel = lblLastModifiedTo;

                ViewData["dtbLastModifiedTo"] = _dtbLastModifiedTo;
            }
        }


        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                // One wrapper supplies the button's help text, title and caption, so all three
                // show "Go".
                StringValueWrapper btnGoButtonLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("Go");

                _btnGoButton = new MVCViewButton("Community.Credits.CreditsTransactionsRuleBulkAction.btnGoButton")
                                            {
                                                Controller = this,
                                                Id = "btnGoButton",
                                                CssClass = "btn btn-sm btn-main",
                                                HelpText = btnGoButtonLabel,
                                                Title = btnGoButtonLabel,
                                                Text = btnGoButtonLabel
                                            };

                // This branch depends on the runtime type of Text; only a format wrapper has
                // parameter values to pass to the page.
                if (_btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> btnGoButtonAttributeValues = new List<object> ();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper btnGoButtonStringFormatValue = _btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format parameter becomes an object with an empty name and its value,
                    // and a parameter without a value gives an empty string. For example,
                    // parameters "5" and an unset one become
                    // [{name:"",value:"5"},{name:"",value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatParameter in btnGoButtonStringFormatValue.Values)
                    {
                        btnGoButtonAttributeValues.Add(new 
                                                    {
                                                        name = string.Empty,
                                                        value = stringFormatParameter.HasValue ? stringFormatParameter.Value : string.Empty
                                                    });
                    }

                    // The list is serialized into the data-sentencevalues attribute for use on the
                    // client.
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnGoButtonAttributeValues);
                }

                // Click triggers run in the order they are added: first
                // setVisibility("searchResultFriendlyText", true) runs in the browser, then the
                // search request is sent.
                _btnGoButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "setVisibility",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "searchResultFriendlyText" } } ,
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = true } }
                        })
                });
                // Sends an AJAX GET to QuickSearch on this controller in AREA_NAME and blocks the
                // form while the request runs. The allWords2Search argument is read from
                // _txtAllWords2Search and URI-encoded.
                _btnGoButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    
                    AreaName = AREA_NAME,
                    ControllerName = "CreditsTransactionsRuleBulkAction",
                    ActionName = "QuickSearch",
                    
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = @"allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2Search, AddEncodeUri = true } }
                        })
                });
                // Stored under the key btnGoButton, which matches the button's Id, so the view can
                // render it.
                ViewData["btnGoButton"] = _btnGoButton;

                // Hands the button, together with the QuickSearch service action key, to
                // GetServiceActionConfiguration after the button is fully built.
                GetServiceActionConfiguration(new[] { "CreditsTransactionsRuleBulkAction.QuickSearch" }, _btnGoButton);
            }
        }
        
    }
}
