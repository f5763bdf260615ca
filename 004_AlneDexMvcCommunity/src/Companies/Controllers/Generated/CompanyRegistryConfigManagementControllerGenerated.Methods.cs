/*
 * Builds the two search buttons of the company registry configuration management screen and wires
 * each to an Ajax GET search action on the same controller. Each initializer creates its button
 * only while the backing field is still null. It sets the label, then adds a click trigger whose
 * arguments come partly from the current Model and partly from form element fields. It then
 * publishes the button in ViewData and applies the service-action configuration. The form element
 * fields are read through lambdas, so they only need to exist when the trigger's arguments are
 * built, not when the button is created.
 */
using AlneDex.Mvc.Community.Companies.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Serializers;
using System.Linq.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DescriptionStrategies;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// This controller is enabled for Communities only! This controller will represent the basis for the fast client-side development.
    ///  More information is available in the documentation.
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel>
    {
        #region methods
        /// <summary>
        /// Initialization method that creates the GoButton control on the CompanyRegistryConfigManagement screen
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // Everything below sits inside this guard, so the ViewData entry and the
            // service-action configuration are also set only on the first call for a given
            // controller instance; later calls return without touching the existing button.
            if (InstanceExtensions.IsNull(_btnGoButton)) //Create the instance of the control only if necesary, to avoid assigning it again after the search execution
            {
                // One wrapper instance serves as Text, Title and HelpText, so all three show the
                // same literal label.
                StringValueWrapper _btnGoButtonTextWrapper = (StringValueWrapper)"Search" ;
                // The string passed to the constructor is a dotted key that places the button in
                // its area, controller and screen; Id is the short name the view and ViewData use.
                _btnGoButton = new MVCViewButton("Community.Companies.CompanyRegistryConfigManagement.btnGoButton")
                {
                    Controller = this, 
                    Id = "btnGoButton", 
                    CssClass = "btn btn-main btn-sm", 
                    HelpText = _btnGoButtonTextWrapper, 
                    Title = _btnGoButtonTextWrapper, 
                    Text = _btnGoButtonTextWrapper
                };
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper;
                // otherwise the button gets no data-sentencevalues attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues4btnGoButton = new List<object>();
                    StringFormatValueWrapper _wrapper4btnGoButton = _btnGoButton.Text as StringFormatValueWrapper;
                    // Each format value becomes one object, in order, so the client can match
                    // entries to placeholders by position.
                    foreach(IValueWrapper<string> _sentenceValue4btnGoButton in _wrapper4btnGoButton.Values)
                    {
                        // A value without HasValue still adds an entry with an empty string, which
                        // keeps positions aligned; for example values "a" and an unset value
                        // become [{value:"a"},{value:""}].
                        _sentenceValues4btnGoButton.Add((_sentenceValue4btnGoButton.HasValue)? new { value = _sentenceValue4btnGoButton.Value } : new { value = string.Empty});
                    }
                    // The list is serialized with the helper for HTML attributes because the JSON
                    // is stored in a markup attribute.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_sentenceValues4btnGoButton);
                }
                
                #region CLICK event
                // perspective and initAction are turned into strings now, so the request carries
                // the Model values from the moment the button was created. allWords2Search reads
                // the quick-search text box through a lambda, and displayAdvancedParams is always
                // the fixed string "false".
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistryConfigManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[] {
                    new MVCViewArgument() { Name = "perspective", Value = ((StringValueWrapper)((string)this.Model.CurrentPerspective.ToString())) },
                    new MVCViewArgument() { Name = "initAction", Value = ((StringValueWrapper)((string)this.Model.InitAction.ToString())) },
                    new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2Search, AddEncodeUri = true} },
                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = ((StringValueWrapper)((string)"false")) }
                })
                    
                });
                #endregion CLICK event
                // Stored under the same name as the button Id so the view can look the control up.
                ViewData["btnGoButton"] = _btnGoButton;
                #region SERVICE ACTION SECURITY
                //Initialize the configuration of the button to execute the service action
                this.GetServiceActionConfiguration(new List<string> { "CompanyRegistryConfigManagement.QuickSearchAjax" }, _btnGoButton);
                #endregion SERVICE ACTION SECURITY
            }
        }
        
        /// <summary>
        /// Initialization method that creates the SearchButton control on the CompanyRegistryConfigManagement screen
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Same lazy-creation pattern as the Go button, which keeps paging and criteria values
            // from being replaced after a search runs.
            if (InstanceExtensions.IsNull(_btnSearchButton)) //Create the instance of the control only if necesary, to avoid assigning it again after the search execution
            {
                // This button is labelled "Go" while the Go button is labelled "Search"; only the
                // ViewData key and Id tell them apart.
                StringValueWrapper _btnSearchButtonTextWrapper = (StringValueWrapper)"Go" ;
                _btnSearchButton = new MVCViewButton("Community.Companies.CompanyRegistryConfigManagement.btnSearchButton")
                {
                    Controller = this, 
                    Id = "btnSearchButton", 
                    CssClass = "btn btn-main btn-sm", 
                    HelpText = _btnSearchButtonTextWrapper, 
                    Title = _btnSearchButtonTextWrapper, 
                    Text = _btnSearchButtonTextWrapper
                };
                // Mirrors the Go button: sentence values are only emitted when the label is a
                // format wrapper, with unset values sent as empty strings.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceValues4btnSearchButton = new List<object>();
                    StringFormatValueWrapper _wrapper4btnSearchButton = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> _sentenceValue4btnSearchButton in _wrapper4btnSearchButton.Values)
                    {
                        _sentenceValues4btnSearchButton.Add((_sentenceValue4btnSearchButton.HasValue)? new { value = _sentenceValue4btnSearchButton.Value } : new { value = string.Empty});
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_sentenceValues4btnSearchButton);
                }
                
                #region CLICK event
                // Paging values (pageNumber, startIndex, endIndex, currentPagingStyle), orderParam
                // and searchExecuted are converted to strings from the Model when the button is
                // built. The criteria fields (id, portal code hidden value and text, state, and
                // both date ranges) are read from their form elements through lambdas and
                // URI-encoded. displayAdvancedParams is a literal jQuery expression sent without
                // encoding or commas, so the browser reports at click time whether the advanced
                // parameter row is visible. The text box here is the advanced one, not the
                // quick-search box the Go button uses.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistryConfigManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[] {
                    new MVCViewArgument() { Name = "perspective", Value = ((StringValueWrapper)((string)this.Model.CurrentPerspective.ToString())) },
                    new MVCViewArgument() { Name = "initAction", Value = ((StringValueWrapper)((string)this.Model.InitAction.ToString())) },
                    new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true} },
                    new MVCViewArgument() { Name = "pageNumber", Value = ((StringValueWrapper)((string)this.Model.PageNumber.ToString())) },
                    new MVCViewArgument() { Name = "startIndex", Value = ((StringValueWrapper)((string)this.Model.StartIndex.ToString())) },
                    new MVCViewArgument() { Name = "endIndex", Value = ((StringValueWrapper)((string)this.Model.EndIndex.ToString())) },
                    new MVCViewArgument() { Name = "currentPagingStyle", Value = ((StringValueWrapper)((string)this.Model.CurrentPagingStyle.ToString())) },
                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                    new MVCViewArgument() { Name = "orderParam", Value = ((StringValueWrapper)((string)this.Model.SearchCriteria.Value.OrderParam.ToString())) },
                    new MVCViewArgument() { Name = "searchExecuted", Value = ((StringValueWrapper)((string)this.Model.SearchExecuted.ToString())) },
                    new MVCViewArgument() { Name = "id", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtId, AddEncodeUri = true} },
                    new MVCViewArgument() { Name = "portalCode", Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnPortalCodeHidden, AddEncodeUri = true} },
                    new MVCViewArgument() { Name = "portalCodeText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtPortalCodeText, AddEncodeUri = true} },
                    new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => _selState, AddEncodeUri = true} },
                    new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateFrom, AddEncodeUri = true} },
                    new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateTo, AddEncodeUri = true} },
                    new MVCViewArgument() { Name = "versionDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbVersionDateFrom, AddEncodeUri = true} },
                    new MVCViewArgument() { Name = "versionDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbVersionDateTo, AddEncodeUri = true} }
                })
                    
                });
                #endregion CLICK event
                // The key matches the button Id, as with the Go button, so the view can find it.
                ViewData["btnSearchButton"] = _btnSearchButton;
                #region SERVICE ACTION SECURITY
                //Initialize the configuration of the button to execute the service action
                this.GetServiceActionConfiguration(new List<string> { "CompanyRegistryConfigManagement.AdvancedSearchAjax" }, _btnSearchButton);
                #endregion SERVICE ACTION SECURITY
            }
        }
        #endregion methods
    }
} 
