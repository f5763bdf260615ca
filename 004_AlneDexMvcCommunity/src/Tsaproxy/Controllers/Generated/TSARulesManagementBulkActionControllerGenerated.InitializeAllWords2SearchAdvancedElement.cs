/*
 * Builds the search form elements of a bulk-action rules screen on first request: four text boxes
 * bound to fields of the model's search criteria, and a Search button that calls the
 * QuickSearchAjax action by AJAX. Each Initialize method checks its own backing field, so a
 * repeated call leaves the existing element, its label and its ViewData entry untouched. The text
 * box methods also write a node identifier and a label onto the model field they bind, so Model
 * and its SearchCriteria.Value must be set before any of them runs. Each element is handed on
 * through ViewData under its own id.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.DataContracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Models;
using Fenlalio.CommonLibrary.Common.Security;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.DataContracts;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the text box for the advanced "all these words" field with an 80-character
        /// limit. It gives the bound model node an identifier and a label, then attaches a label
        /// element whose Text is that same label wrapper instance.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // This null check makes the method idempotent: only the first call on a controller
            // instance builds the element and fills ViewData.
            if (this._txtAllWords2SearchAdvanced == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                var _defaultString = new StringValueWrapper(@"");
                // ValueNode is a delegate that re-reads the model field each time it is invoked,
                // while Value keeps the node reference taken here. If SearchCriteria.Value is
                // replaced later, the two point at different nodes.
                this._txtAllWords2SearchAdvanced = new MVCViewTextBox(@"Community.Tsaproxy.TSARulesManagementBulkAction.{0}".S("txtAllWords2SearchAdvanced"))
                {
                    Controller = this,
                    Id = @"txtAllWords2SearchAdvanced",
                    Name = @"txtAllWords2SearchAdvanced",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.AllWords2Search; },
                    HelpText = _defaultString,
                    Title = _defaultString,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength = 80,
                };
    
                // The identifier must be assigned before the label element is built, because that
                // element's Text reads NodeId.Label from this node.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search) { Name = @"txtAllWords2SearchAdvanced"};
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId.Label = new StringValueWrapper(@"...all these words");
                    
                var _label = new MVCViewLabel(@"Community.Tsaproxy.TSARulesManagementBulkAction.{0}".S("txtAllWords2SearchAdvanced"))
                {
                    Id = @"AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = this.Model.SearchCriteria.Value.AllWords2Search.NodeId.Label
                };
    
                // Links the label to the box, so it is reachable from the text box as well as
                // through NodeId on the model.
                this._txtAllWords2SearchAdvanced.AssociatedLabel = _label;
                // Stored under the same string used for the element's Id and Name.
                this.ViewData[@"txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
                
            }
        }
        /// <summary>
        /// Follows the same pattern as the advanced words box, for the rule name field, with a
        /// 100-character limit and the label "Rule Name".
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (this._txtName == null)
            {
                var _defaultString = new StringValueWrapper(@"");
                this._txtName = new MVCViewTextBox(@"Community.Tsaproxy.TSARulesManagementBulkAction.{0}".S("txtName"))
                {
                    Controller = this,
                    Id = @"txtName",
                    Name = @"txtName",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.Name; },
                    HelpText = _defaultString,
                    Title = _defaultString,
                    Value = this.Model.SearchCriteria.Value.Name,
                        MaxLength = 100,
                };
    
                this.Model.SearchCriteria.Value.Name.NodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name) { Name = @"txtName"};
                this.Model.SearchCriteria.Value.Name.NodeId.Label = new StringValueWrapper(@"Rule Name");
                    
                var _label = new MVCViewLabel(@"Community.Tsaproxy.TSARulesManagementBulkAction.{0}".S("txtName"))
                {
                    Id = @"NameLabel",
                    Controller = this,
                    Text = this.Model.SearchCriteria.Value.Name.NodeId.Label
                };
    
                this._txtName.AssociatedLabel = _label;
                this.ViewData[@"txtName"] = this._txtName;
                
            }
        }
        /// <summary>
        /// Follows the same pattern for the provider field, with a 100-character limit and the
        /// label "TSA Provider".
        /// </summary>
        public virtual void InitializeProviderElement()
        {
            if (this._txtProvider == null)
            {
                var _defaultString = new StringValueWrapper(@"");
                this._txtProvider = new MVCViewTextBox(@"Community.Tsaproxy.TSARulesManagementBulkAction.{0}".S("txtProvider"))
                {
                    Controller = this,
                    Id = @"txtProvider",
                    Name = @"txtProvider",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.Provider; },
                    HelpText = _defaultString,
                    Title = _defaultString,
                    Value = this.Model.SearchCriteria.Value.Provider,
                        MaxLength = 100,
                };
    
                this.Model.SearchCriteria.Value.Provider.NodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Provider) { Name = @"txtProvider"};
                this.Model.SearchCriteria.Value.Provider.NodeId.Label = new StringValueWrapper(@"TSA Provider");
                    
                var _label = new MVCViewLabel(@"Community.Tsaproxy.TSARulesManagementBulkAction.{0}".S("txtProvider"))
                {
                    Id = @"ProviderLabel",
                    Controller = this,
                    Text = this.Model.SearchCriteria.Value.Provider.NodeId.Label
                };
    
                this._txtProvider.AssociatedLabel = _label;
                this.ViewData[@"txtProvider"] = this._txtProvider;
                
            }
        }
        /// <summary>
        /// Follows the same pattern for the event unique id field, with a 100-character limit and
        /// the label "TSA Event".
        /// </summary>
        public virtual void InitializeEventUniqueIdElement()
        {
            if (this._txtEventUniqueId == null)
            {
                var _defaultString = new StringValueWrapper(@"");
                this._txtEventUniqueId = new MVCViewTextBox(@"Community.Tsaproxy.TSARulesManagementBulkAction.{0}".S("txtEventUniqueId"))
                {
                    Controller = this,
                    Id = @"txtEventUniqueId",
                    Name = @"txtEventUniqueId",
                    ValueNode = () => { return this.Model.SearchCriteria.Value.EventUniqueId; },
                    HelpText = _defaultString,
                    Title = _defaultString,
                    Value = this.Model.SearchCriteria.Value.EventUniqueId,
                        MaxLength = 100,
                };
    
                this.Model.SearchCriteria.Value.EventUniqueId.NodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.EventUniqueId) { Name = @"txtEventUniqueId"};
                this.Model.SearchCriteria.Value.EventUniqueId.NodeId.Label = new StringValueWrapper(@"TSA Event");
                    
                var _label = new MVCViewLabel(@"Community.Tsaproxy.TSARulesManagementBulkAction.{0}".S("txtEventUniqueId"))
                {
                    Id = @"EventUniqueIdLabel",
                    Controller = this,
                    Text = this.Model.SearchCriteria.Value.EventUniqueId.NodeId.Label
                };
    
                this._txtEventUniqueId.AssociatedLabel = _label;
                this.ViewData[@"txtEventUniqueId"] = this._txtEventUniqueId;
                
            }
        }
        
        /// <summary>
        /// Creates the Search button and wires its click to a GET AJAX call to QuickSearchAjax on
        /// this controller in AREA_NAME, with BlockForm set. Unlike the text box methods, it binds
        /// no model node and builds no label.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (this._btnGoButton == null)
            {
                // The single "Search" wrapper serves as the button's text, help text and title.
                var _defaultString = new StringValueWrapper(@"Search");
                this._btnGoButton = new MVCViewButton(@"Community.Tsaproxy.TSARulesManagementBulkAction.{0}".S("btnGoButton"))
                {
                    Controller = this,
                    Id = @"btnGoButton",
                    CssClass = @"btn btn-main btn-sm",
                    HelpText = _defaultString,
                    Title = _defaultString,
                    Text = _defaultString
                };
                        
                // Only a format wrapper carries substitution values. A plain string wrapper skips
                // this block, and the button then gets no data-sentencevalues attribute.
                if(this._btnGoButton.Text is StringFormatValueWrapper)
                {
                    var _values = new List<object>();
                    var _stringFormatValueWrapper = this._btnGoButton.Text as StringFormatValueWrapper;
                    foreach(var _value in _stringFormatValueWrapper.Values)
                    {
                        // Each value becomes an entry with an empty variableName, and a value
                        // whose HasValue is false is written as an empty string. For example, the
                        // values "5" and none give the entries (variableName "", value "5") and
                        // (variableName "", value "").
                        _values.Add(new {variableName = string.Empty, value = _value.HasValue ? _value.Value : string.Empty});
                    }
                    // The list is serialized by JsonHelper into an attribute-ready string on the
                    // button.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_values);
                }
                    
                // The trigger sends four arguments. allWords2Search reads _txtAllWords2Search
                // through a delegate, so that field is fetched when the argument value is
                // evaluated rather than here, and AddEncodeUri is set on it. displayAdvancedParams
                // is always sent as "false".
                this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "TSARulesManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
                            // Perspective and InitAction are turned into strings now. The request
                            // therefore carries the values the model had when the button was
                            // built, not the values at click time.
                            Name = @"perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = @"initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = @"allWords2Search",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => this._txtAllWords2Search,
                                AddEncodeUri = true}
                        },
                        new MVCViewArgument()
                        {
                            Name = @"displayAdvancedParams",
                            Value = new StringValueWrapper("false")
                        }
                    })});
                // Published under the button's id, like the text boxes.
                this.ViewData[@"btnGoButton"] = this._btnGoButton;
                    
                // Passes the same "controller.action" key that the click trigger targets, and its
                // return value is not kept.
                GetServiceActionConfiguration(new[] {@"TSARulesManagementBulkAction.QuickSearchAjax"});
            }
        }
    }
}
