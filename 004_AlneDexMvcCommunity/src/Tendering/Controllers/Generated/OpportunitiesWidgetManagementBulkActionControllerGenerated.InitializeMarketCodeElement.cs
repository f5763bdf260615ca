/*
 * Builds, once per controller instance, the view elements for the bulk-action search form: a
 * market dropdown, a procedure-profile dropdown and a search button. Each initializer checks its
 * backing field for null, so repeated calls reuse the element built first, and then stores the
 * element in ViewData under its id so the view can find it. The dropdowns take their options from
 * model collections and bind to search-criteria nodes, which get a named, labelled identifier in
 * return. The button's click trigger sends a GET ajax request to QuickSearchAjax and reads the
 * keyword text box through a deferred lambda.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Search;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Authentication.Controllers;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Administration.Models;
using CommunityServices=AlneDex.Services.Community.Contracts;
using ProcessModels=AlneDex.Mvc.Community.Tendering.Models;
using Models = AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the market dropdown bound to SearchCriteria.MarketCode, with one option per
        /// entry in Model.Markets, and attaches a "Market" label.
        /// </summary>
        public virtual void InitializeMarketCodeElement()
        {
            // Because of this guard, model changes made after the first call are not reflected in
            // the options or label; the existing element is kept as built.
            if(_selMarketCode == null)
            {
                // A single empty wrapper serves as both help text and title, so changing one
                // changes the other.
                StringValueWrapper helpText = new StringValueWrapper("");
                // Each option shows the market Name and posts the market Code. Selected is true
                // only when the criterion has a value equal to the item's code: with criterion
                // "EU" and markets "EU" and "US", only the "EU" option is marked, and with an
                // empty criterion none is.
                this._selMarketCode = new MVCViewSelect(@"Community.Tendering.OpportunitiesWidgetManagementBulkAction.selMarketCode"){
                    Controller = this,
                    Id = "selMarketCode",
                    Name = "selMarketCode",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.MarketCode; },
                    HelpText = helpText,
                    Title = helpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Administration.Models.MarketModelValueNode, Administration.Models.MarketModel>(this.Model.Markets, new MVCViewOptionValueNodeCreator<Administration.Models.MarketModelValueNode, Administration.Models.MarketModel>(item => new MVCViewOption(){
                                Text = item.Value.Name,
                                Value = item.Value.Code,
                                Selected = this.Model.SearchCriteria.Value.MarketCode.HasValue && this.Model.SearchCriteria.Value.MarketCode.Value.Equals(item.Value.Code.Value)
                            }))
                };
                // The identifier ties the criterion node to the element name, so the node and the
                // form field share the name selMarketCode.
                var __nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.MarketCode);
                __nodeId.Name = "selMarketCode";
                this.Model.SearchCriteria.Value.MarketCode.NodeId = __nodeId;
                __nodeId.Label = new StringValueWrapper("Market");
                // The label's Text is the same wrapper as the identifier's Label, so both show the
                // same "Market" text.
                var __label = new MVCViewLabel(@"Community.Tendering.OpportunitiesWidgetManagement.selMarketCode"){
                    Id = "MarketCodeLabel",
                    Controller = this,
                    Text = __nodeId.Label
                };
                // Linking the label to the select lets the view render them as a pair.
                this._selMarketCode.AssociatedLabel = __label;
                ViewData["selMarketCode"] = this._selMarketCode;
            }
        }

        /// <summary>
        /// Same pattern as the market dropdown, but bound to SearchCriteria.ProcedureProfileName
        /// with options from Model.PPCatalogs.
        /// </summary>
        public virtual void InitializeProcedureProfileNameElement()
        {
            if(_selProcedureProfileName == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                // Each catalog's Label is used as both the shown text and the posted value, so the
                // criterion stores the label itself. Selection compares the criterion against that
                // label.
                this._selProcedureProfileName = new MVCViewSelect(@"Community.Tendering.OpportunitiesWidgetManagementBulkAction.selProcedureProfileName"){
                    Controller = this,
                    Id = "selProcedureProfileName",
                    Name = "selProcedureProfileName",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.ProcedureProfileName; },
                    HelpText = helpText,
                    Title = helpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Models.PPCatalogModelValueNode, Models.PPCatalogModel>(this.Model.PPCatalogs, new MVCViewOptionValueNodeCreator<Models.PPCatalogModelValueNode, Models.PPCatalogModel>(item => new MVCViewOption(){
                                Text = item.Value.Label,
                                Value = item.Value.Label,
                                Selected = this.Model.SearchCriteria.Value.ProcedureProfileName.HasValue && this.Model.SearchCriteria.Value.ProcedureProfileName.Value.Equals(item.Value.Label.Value)
                            }))
                };
                // Named selProcedureProfileName to match the select's Name, so the posted field
                // and the criterion node line up.
                var __nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProcedureProfileName);
                __nodeId.Name = "selProcedureProfileName";
                this.Model.SearchCriteria.Value.ProcedureProfileName.NodeId = __nodeId;
                // This text is shared with the label created next, as its Text.
                __nodeId.Label = new StringValueWrapper("Procedure Profile Catalog");
                var __label = new MVCViewLabel(@"Community.Tendering.OpportunitiesWidgetManagement.selProcedureProfileName"){
                    Id = "ProcedureProfileNameLabel",
                    Controller = this,
                    Text = __nodeId.Label
                };
                this._selProcedureProfileName.AssociatedLabel = __label;
                ViewData["selProcedureProfileName"] = this._selProcedureProfileName;
            }
        }

        /// <summary>
        /// Creates the Search button and wires its click to the QuickSearchAjax action with the
        /// current search context.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if(_btnGoButton == null)
            {
                // One "Search" wrapper feeds help text, title and caption alike.
                var __text = new StringValueWrapper("Search");
                this._btnGoButton = new MVCViewButton(@"Community.Tendering.OpportunitiesWidgetManagementBulkAction.btnGoButton"){
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = __text,
                    Title = __text,
                    Text = __text
                };
                // Runs only when the caption wrapper is a StringFormatValueWrapper. In that case
                // each format value is collected with an empty key, and a value that has none
                // becomes an empty string.
                if (_btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> __translations = new List<object>();
                    var __textContent = (_btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var __translation in __textContent.Values)
                    {
                        __translations.Add(new { Key = string.Empty, Value = __translation.HasValue ? __translation.Value : string.Empty });
                    }
                    // The collected values are written as a JSON attribute so client code can read
                    // them from the button's markup.
                    this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__translations);
                }
                // The trigger blocks the form while the GET ajax call runs. Perspective and
                // initAction are turned into strings now, at build time, while the keywords are
                // read from the text-box element when the trigger runs and are URI-encoded.
                // displayAdvancedParams is always sent as "false".
                this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = @"OpportunitiesWidgetManagementBulkAction",
                            ActionName = @"QuickSearchAjax",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection(
                                new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                                new MVCViewArgument(){ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2Search, AddEncodeUri = true }},
                                new MVCViewArgument(){ Name = "displayAdvancedParams", Value = new StringValueWrapper(@"false")})
                        });
                // Registered before the service configuration call, so the ViewData entry holds
                // the same button instance that the call receives.
                ViewData["btnGoButton"] = this._btnGoButton;
                // Passes the action key and the button to GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[]{ "OpportunitiesWidgetManagementBulkAction.QuickSearchAjax"}, this._btnGoButton);
            }
        }
    }
}
