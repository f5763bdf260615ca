/*
 * Builds, once per controller instance, the view elements for the IP search form: an IP textbox
 * with its label, a quick-search button, an advanced-search button and a link back to simple
 * search. Each initializer checks its backing field for null, creates and configures the element,
 * attaches click triggers and stores it in ViewData under a key equal to its Id. The
 * advanced-search button reads the IP textbox and the advanced search-words box through lambdas,
 * so those fields are read when the trigger arguments are evaluated, not when the button is built.
 * Model values such as paging state are turned into strings at build time.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region Usings
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Script.Serialization;
    using System.Web.UI;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Paging;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using AlneDex.Mvc.Community.Users.Controllers.Generated;
    using AlneDex.Mvc.Community.Users.Models;
    #endregion
    
    
    /// <summary>
    ///  Summary description for AdminIpsManagementBulkAction
    /// </summary>
    public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>
    {

        /// <summary>
        /// Initialize the IP textbox
        /// </summary>
        public virtual void InitializeIPElement()
        {
            // The null guard makes repeat calls do nothing: the existing textbox and its ViewData
            // entry stay as they are, so the model's IP value at the first call is the one held in
            // Value.
            if (_txtIP == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both start as the same
                // empty text.
                StringValueWrapper emptyStringWrapper = new StringValueWrapper("");
                // ValueNode is a lambda and re-reads Model.SearchCriteria.Value.IP each time it is
                // invoked, whereas Value takes the object at this moment; if the model's IP is
                // replaced later, the two can refer to different values.
                _txtIP = new MVCViewTextBox("Community.Users.AdminIpsManagementBulkAction.txtIP")
                {
                    Controller = this,
                    Id = "txtIP",
                    Name = "txtIP",
                    ValueNode = () => Model.SearchCriteria.Value.IP,
                    HelpText = emptyStringWrapper,
                    Title = emptyStringWrapper,
                    Value = Model.SearchCriteria.Value.IP,
                    MaxLength = 100
                };

                // The identifier is built from the IP value and then stored back as that value's
                // NodeId, linking the model value to the same "txtIP" name that the textbox uses
                // for its Id and Name.
                var value__13__Id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.IP);
                value__13__Id.Name = "txtIP";
                Model.SearchCriteria.Value.IP.NodeId = value__13__Id;
                // This Label wrapper is reused as the label element's Text below, so the
                // identifier and the visible label show the same "IP" text.
                value__13__Id.Label = new StringValueWrapper("IP");
                var value__13__label = new MVCViewLabel("Community.Users.AdminIpsManagement.txtIP")
                {
                    Id = "IPLabel",
                    Controller = this,
                    Text = value__13__Id.Label
                };
                // The label is reachable only through the textbox; it is not added to ViewData on
                // its own.
                _txtIP.AssociatedLabel = value__13__label;
                
                // The ViewData key equals the element's Id and Name, which is how a view looks the
                // textbox up.
                ViewData["txtIP"] = _txtIP;
            }

        }

        /// <summary>
        /// Initialize the Go button for quick Search 
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // Same run-once guard as the textbox; the button and its trigger are created only
            // while the field is null.
            if (_btnGoButton == null)
            {
                StringValueWrapper buttonTextWithHelp = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("Community.Users.AdminIpsManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass="btn btn-main btn-sm",
                    HelpText = buttonTextWithHelp,
                    Title = buttonTextWithHelp,
                    Text = buttonTextWithHelp
                };
                
                //if Text is a string format, save the references in the html attribute
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var valuesSerialized = new List<object>();
                    foreach (var value in ((StringFormatValueWrapper)_btnGoButton.Text).Values)
                    {
                        valuesSerialized.Add(new { key = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = valuesSerialized.SerializeToHtmlAttribute();
                }

                // A click sends an AJAX GET to QuickSearchAjax in this area and blocks the form
                // during the call. Perspective and init action are strings fixed now;
                // allWords2Search is read from _txtAllWords2Search through a lambda and
                // URI-encoded; displayAdvancedParams is always "false" for the quick search.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdminIpsManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument { Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument { Name="allWords2Search",  Value=new MVCViewFormElementArgumentValue { Element=() => _txtAllWords2Search, AddEncodeUri=true } },
                        new MVCViewArgument { Name="displayAdvancedParams", Value=new StringValueWrapper("false") }
                    })
                });


                ViewData["btnGoButton"] = _btnGoButton;
                // Runs after the ViewData entry is set, passing the quick-search action key
                // together with the button it applies to.
                GetServiceActionConfiguration(new[] {"AdminIpsManagementBulkAction.QuickSearchAjax"}, _btnGoButton);

            }
        }

        /// <summary>
        /// Initialize the Search button for the advanced search.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Same run-once guard as the other initializers, so the trigger arguments below are
            // computed only on the first call.
            if (_btnSearchButton == null)
            {
                StringValueWrapper buttonTextWithHelp = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("Community.Users.AdminIpsManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass="btn btn-main btn-sm",
                    HelpText = buttonTextWithHelp,
                    Title = buttonTextWithHelp,
                    Text = buttonTextWithHelp
                };
                
                //if Text is a string format, save the references in the html attribute
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var valuesSerialized = new List<object>();
                    foreach (var value in ((StringFormatValueWrapper)_btnSearchButton.Text).Values)
                    {
                        valuesSerialized.Add(new { key = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = valuesSerialized.SerializeToHtmlAttribute();
                }

                // Unlike the quick search, this trigger also sends paging state (page number,
                // start and end index, paging style), sort order, whether a search already ran,
                // and the IP text. Model values are converted to strings here, so changing
                // Model.PageNumber after this method runs does not alter what the button sends.
                // The IP comes from _txtIP through a lambda, so InitializeIPElement must run
                // before the trigger is rendered, not before this method. displayAdvancedParams is
                // a jQuery expression evaluated in the browser at click time, giving whether
                // #trAdvancedSearchParams is visible then.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdminIpsManagementBulkAction",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument { Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument { Name="allWords2Search",  Value=new MVCViewFormElementArgumentValue { Element=() => _txtAllWords2SearchAdvanced, AddEncodeUri=true } },
                        new MVCViewArgument { Name="pageNumber", Value=new StringValueWrapper(Model.PageNumber.ToString()) },
                        new MVCViewArgument { Name="startIndex", Value=new StringValueWrapper(Model.StartIndex.ToString()) },
                        new MVCViewArgument { Name="endIndex", Value=new StringValueWrapper(Model.EndIndex.ToString()) },
                        new MVCViewArgument { Name="currentPagingStyle", Value=new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                        new MVCViewArgument { Name="displayAdvancedParams", Value=new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true}, AvoidEncode=true },
                        new MVCViewArgument { Name="orderParam", Value=new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                        new MVCViewArgument { Name="searchExecuted", Value=new StringValueWrapper(Model.SearchExecuted.ToString()) },
                        new MVCViewArgument { Name="iP",  Value=new MVCViewFormElementArgumentValue { Element=() => _txtIP, AddEncodeUri=true } }
                    })
                });


                ViewData["btnSearchButton"] = _btnSearchButton;
                // Registers the advanced-search action key against this button, in the same way as
                // the quick-search button.
                GetServiceActionConfiguration(new[] {"AdminIpsManagementBulkAction.AdvancedSearchAjax"}, _btnSearchButton);

            }
        }

        /// <summary>
        /// Initialize the "Back to Simple Search" link
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Same run-once guard; the link, its two triggers and its ViewData entry are created
            // only on the first call.
            if (_lnkCollapseFields == null)
            {
                StringValueWrapper linkTextWithHelp = new StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is a delegate that always returns false, so the link never asks
                // for a new window.
                _lnkCollapseFields = new MVCViewLink("Community.Users.AdminIpsManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = linkTextWithHelp,
                    Title = linkTextWithHelp,
                    Text = linkTextWithHelp,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                //if Text is a string format, save the references in the html attribute
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var valuesSerialized = new List<object>();
                    foreach (var value in ((StringFormatValueWrapper)_lnkCollapseFields.Text).Values)
                    {
                        valuesSerialized.Add(new { key = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = valuesSerialized.SerializeToHtmlAttribute();
                }

                // One click fires two client-side triggers in order: toggleVisibility with the
                // quick-search row selector here, then with the advanced-search row selector on
                // the next line; neither trigger calls a controller action.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } } });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } } });


                // The key passed here is not a controller action name like the buttons' keys; it
                // is paired with this link, whose click makes only client-side calls.
                GetServiceActionConfiguration(new[] {"toggleadvancedsearch"},_lnkCollapseFields);
                // Stored under the link's Id, matching the key scheme of the other elements.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }

        }
    }
}
