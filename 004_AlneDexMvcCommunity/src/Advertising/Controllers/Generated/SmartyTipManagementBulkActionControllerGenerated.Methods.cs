/*
 * Builds three search controls for the bulk action management screen and registers each in
 * ViewData: a quick search button, an advanced search button and a link that switches the two
 * search rows. Each initializer creates its element only while its backing field is null. It then
 * sets translated help text, title and text, and writes sentence values when the text is a format.
 * After that it attaches click triggers and looks up service action configuration under a key. The
 * two buttons post by ajax and mix two kinds of argument: model values turned into strings at
 * build time, and text boxes or selects read in the browser at click time. The link makes no
 * server call and only runs script toggles. Both button initializers read Model, so Model must
 * already be set when they run.
 */
#region ApplicationFramework

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Exceptions;

using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Services;
using AlneDex.CommonBusiness.Utils;

using AlneDex.Mvc.Community.Advertising.Models;
#endregion

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    #region ApplicationFramework

    public abstract partial class SmartyTipManagementBulkActionControllerGenerated: CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
    {
        #region Methods

        #region Initialize Elements
        /// <summary>
        /// Built once per controller instance: later calls find the field already set and return
        /// without touching it, so changes to Model after the first call never reach this button's
        /// arguments.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // The null field is the only guard. If something assigns _btnGoButton before the first
            // call, none of the translation, trigger, ViewData or configuration steps below run
            // for that instance.
            if (_btnGoButton == null)
            {
                // The element key doubles as the prefix of the translation keys below.
                _btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Advertising.SmartyTipManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                                CssClass="btn btn-main btn-sm",
                    HelpText = Fenlalio.CommonLibrary.MvcLib.Expressions.Global.AttributeTranslate( @"Search", @"Community.Advertising.SmartyTipManagementBulkAction.btnGoButton.HelpText"),
                    Title = Fenlalio.CommonLibrary.MvcLib.Expressions.Global.AttributeTranslate( @"Search", @"Community.Advertising.SmartyTipManagementBulkAction.btnGoButton.Title"),
                    Text = Fenlalio.CommonLibrary.MvcLib.Expressions.Global.AttributeTranslate( @"Search", @"Community.Advertising.SmartyTipManagementBulkAction.btnGoButton.Text")
                };
                // Only a format-style text carries substitution values. Each value becomes one
                // JSON entry in data-sentencevalues, in the same order. A value without HasValue
                // is written as an empty string, and FormatWrapper is always empty, so an entry is
                // never dropped.
                if (_btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The list is typed as object so that the anonymous entries can be collected.
                    // For a format with one value "A" and one value that has none, it ends up
                    // holding two entries: Value "A", then Value "".
                    var sentenceValues = new List<object>();
                    // The as-cast repeats the type test that the is-check above has just made on
                    // the same Text property.
                    var formatWrapper = _btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // If the format carries no values, the loop adds nothing and an empty list is
                    // serialized into the attribute.
                    foreach (var item in formatWrapper.Values)
                    {
                        // The anonymous type's property names, FormatWrapper and Value, become the
                        // keys of each JSON entry that the client reads.
                        sentenceValues.Add(new
                        {
                            FormatWrapper = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The attribute is written once, while the button is first built. Values that
                    // change afterwards are not serialized again unless the field is cleared and
                    // the method runs anew.
                    _btnGoButton.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The perspective and initAction values are turned into strings now, when the
                // button is built, and sent unchanged on every click. Only the search box is read
                // in the browser at click time.
                _btnGoButton.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "SmartyTipManagementBulkAction",
                        ActionName = "QuickSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection()
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name=@"perspective",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( Model.CurrentPerspective.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name=@"initAction",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( Model.InitAction.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name=@"allWords2Search",
                                Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                {
                                    Element=()=>_txtAllWords2Search,AddEncodeUri=true
                                }
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name=@"displayAdvancedParams",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( @"false")},
                        }
                    }
                );
                           
                // Stored under the same key as the button's Id.
                ViewData["btnGoButton"] = _btnGoButton;
                // The configuration key names the same controller and action as the trigger above.
                // Keep the two in step if the action is renamed.
                GetServiceActionConfiguration(new string[] { @"SmartyTipManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
            }
        }

        /// <summary>
        /// Builds the advanced search button once per controller instance, in the same pattern as
        /// the Go button. Its trigger posts much more state: paging, ordering, whether a search has
        /// run, and four filter fields. PageNumber, StartIndex, EndIndex, CurrentPagingStyle,
        /// OrderParam and SearchExecuted are all turned into strings here. A click therefore sends
        /// the values the model held when the button was built, not the values it holds later.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Because the whole body sits inside this check, the ViewData entry and the service
            // configuration are also applied only once per instance.
            if (_btnSearchButton == null)
            {
                // Each of the three strings passes its own translation key under the
                // btnSearchButton prefix and the same default text. The constructor key and Id
                // must keep that prefix in step if the element is renamed.
                _btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Advertising.SmartyTipManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                                CssClass="btn btn-main btn-sm",
                    HelpText = Fenlalio.CommonLibrary.MvcLib.Expressions.Global.AttributeTranslate( @"Go", @"Community.Advertising.SmartyTipManagementBulkAction.btnSearchButton.HelpText"),
                    Title = Fenlalio.CommonLibrary.MvcLib.Expressions.Global.AttributeTranslate( @"Go", @"Community.Advertising.SmartyTipManagementBulkAction.btnSearchButton.Title"),
                    Text = Fenlalio.CommonLibrary.MvcLib.Expressions.Global.AttributeTranslate( @"Go", @"Community.Advertising.SmartyTipManagementBulkAction.btnSearchButton.Text")
                };
                // Same handling as the Go button: one JSON entry per format value, with missing
                // values written as empty strings.
                if (_btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The same sentence values step as the Go button. An empty format yields an
                    // empty JSON list, and a value without HasValue yields an entry whose Value is
                    // an empty string.
                    var sentenceValues = new List<object>();
                    // The cast repeats the is-check above on the same Text property.
                    var formatWrapper = _btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Entries are added in the order the format exposes its values, so position n
                    // in the JSON matches value n of the format.
                    foreach (var item in formatWrapper.Values)
                    {
                        // The keys FormatWrapper and Value match those written by the Go button
                        // and the collapse link.
                        sentenceValues.Add(new
                        {
                            FormatWrapper = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The attribute is set inside the null guard, so it reflects the values
                    // present when the button is first built.
                    _btnSearchButton.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The advanced search sends the same parameter name, allWords2Search, as the quick
                // search, but reads it from the advanced text box. The server action cannot tell
                // the two boxes apart by name.
                _btnSearchButton.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "SmartyTipManagementBulkAction",
                        ActionName = "AdvancedSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection()
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name=@"perspective",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( Model.CurrentPerspective.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name=@"initAction",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( Model.InitAction.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name=@"allWords2Search",
                                Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                {
                                    Element=()=>_txtAllWords2SearchAdvanced,AddEncodeUri=true
                                }
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name=@"pageNumber",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( Model.PageNumber.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name=@"startIndex",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( Model.StartIndex.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name=@"endIndex",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( Model.EndIndex.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name=@"currentPagingStyle",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( Model.CurrentPagingStyle.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name=@"displayAdvancedParams",Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true},AvoidEncode=true},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name=@"orderParam",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( Model.SearchCriteria.Value.OrderParam.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name=@"searchExecuted",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( Model.SearchExecuted.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name=@"title",
                                Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                {
                                    Element=()=>_txtTitle,AddEncodeUri=true
                                }
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name=@"tipDescription",
                                Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                {
                                    Element=()=>_hdnTipDescription,AddEncodeUri=true
                                }
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name=@"languageCode",
                                Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                {
                                    Element=()=>_txtLanguageCode,AddEncodeUri=true
                                }
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name=@"state",
                                Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                {
                                    Element=()=>_selState,AddEncodeUri=true
                                }
                            },
                        }
                    }
                );
                           
                // ViewData holds a reference to the same button object as the field. Changes made
                // later through _btnSearchButton, including those made by the configuration call
                // on the next line, are therefore seen by the view.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // Keyed to AdvancedSearchAjax to match the trigger's ActionName.
                GetServiceActionConfiguration(new string[] { @"SmartyTipManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }

        /// <summary>
        /// Builds the link that switches from the advanced search row back to the quick search row.
        /// Unlike the two button initializers, nothing here reads Model, so this method does not
        /// depend on the model's state.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // As with the buttons, a field that is already set skips every step, including the
            // triggers, the configuration lookup and the ViewData entry.
            if (_lnkCollapseFields == null)
            {
                // The OpenInNewWindow delegate returns false each time it is evaluated, so
                // following the link never asks for a new window.
                _lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.SmartyTipManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = Fenlalio.CommonLibrary.MvcLib.Expressions.Global.AttributeTranslate( @"(Back to simple search)", @"Community.Advertising.SmartyTipManagementBulkAction.lnkCollapseFields.HelpText"),
                    Title = Fenlalio.CommonLibrary.MvcLib.Expressions.Global.AttributeTranslate( @"(Back to simple search)", @"Community.Advertising.SmartyTipManagementBulkAction.lnkCollapseFields.Title"),
                    Text = Fenlalio.CommonLibrary.MvcLib.Expressions.Global.AttributeTranslate( @"(Back to simple search)", @"Community.Advertising.SmartyTipManagementBulkAction.lnkCollapseFields.Text"),
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false)
                };
                // Same handling as the buttons: one JSON entry per format value, with missing
                // values written as empty strings.
                if (_lnkCollapseFields.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The same sentence values step as the buttons. The text here is a translated
                    // attribute, so the block runs only if that translation produces a format
                    // wrapper.
                    var sentenceValues = new List<object>();
                    // The cast repeats the is-check above on the same Text property.
                    var formatWrapper = _lnkCollapseFields.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // With no values the loop is skipped and an empty JSON list is still written
                    // to data-sentencevalues.
                    foreach (var item in formatWrapper.Values)
                    {
                        // Each entry carries an empty FormatWrapper and the value, or an empty
                        // string where the value has none.
                        sentenceValues.Add(new
                        {
                            FormatWrapper = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // Written once at build time, like the buttons' attribute.
                    _lnkCollapseFields.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The link runs two toggles, quick-search row first and advanced row second. Both
                // rows flip on every click, so the swap back to simple search holds only while
                // exactly one of the two rows is visible.
                _lnkCollapseFields.OnClick.Add(
                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                     {
                         MethodName = "toggleVisibility",
                         Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection()
                         {
                             new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                             {
                                 // The selector is passed as a literal argument, without a Name,
                                 // to the script method.
                                 Value=  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"#trQuickSearchParams")
                             }
                         }
                     }
                 );
                // The second toggle brings the advanced row to the opposite state from the
                // quick-search row.
                _lnkCollapseFields.OnClick.Add(
                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                     {
                         MethodName = "toggleVisibility",
                         Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection()
                         {
                             new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                             {
                                 // This selector names the same row that the advanced search
                                 // button's displayAdvancedParams expression tests for visibility.
                                 // If the row's id changes, both places must change together, or
                                 // the advanced button will post the wrong visibility flag.
                                 Value=  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")
                             }
                         }
                     }
                 );
                // This key is not a controller action. The link runs only client-side triggers and
                // makes no server call.
                GetServiceActionConfiguration(new string[] { @"toggleadvancedsearch" }, _lnkCollapseFields);
                // Here ViewData is filled after the configuration call, while the button
                // initializers fill it before. Either way the entry refers to the same link
                // object, so the configuration applied to the link is visible through ViewData.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        #endregion
        #endregion
    }
    #endregion

}
