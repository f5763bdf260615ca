/*
 * Builds the search-form view elements for the TSA rules management screen: four text boxes bound
 * to properties of Model.SearchCriteria.Value, each with a linked label, and a search button that
 * calls QuickSearchAjax over Ajax. Every initializer is guarded by a null check on its backing
 * field, so the element is created once and later calls reuse it. Each new element is published to
 * ViewData under its Id, which is how views find it. Model and its SearchCriteria value must be
 * set before any initializer runs, because their properties are read while the elements are built.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.General;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// Class that represents the TSARulesManagement controller in Tsaproxy area
    /// </summary>
    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
    {
        /// <summary>
        /// Initializes the AllWords2SearchAdvanced text box element
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null guard makes repeated calls harmless: the first call builds and registers
            // the element, and later calls leave the existing instance and its ViewData entry
            // unchanged.
            if (_txtAllWords2SearchAdvanced == null)
            {
                // One wrapper instance serves as both HelpText and Title, so both show the same
                // empty text.
                var helpText = new StringValueWrapper("");
                // ValueNode is a lambda, so the model node is looked up whenever the binding is
                // read, while Value takes the node as it is now; MaxLength limits this field to 80
                // characters.
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Tsaproxy.TSARulesManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                // The identifier wraps the same model node the text box binds to.
                var labelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                labelIdentifier.Name = "txtAllWords2SearchAdvanced";
                // Setting the identifier as the node's NodeId links the model node back to the
                // element name "txtAllWords2SearchAdvanced" and, through the next step, to its
                // label text.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = labelIdentifier;
                labelIdentifier.Label = new StringValueWrapper("...all these words");
                // The label's Text is the identifier's Label wrapper itself, so the visible label
                // and the node identifier share one object.
                var allWords2SearchAdvancedLabel = new MVCViewLabel("Community.Tsaproxy.TSARulesManagement.txtAllWords2SearchAdvanced"){Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = labelIdentifier.Label};
                _txtAllWords2SearchAdvanced.AssociatedLabel = allWords2SearchAdvancedLabel;
                // The ViewData key matches the element's Id and Name.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Initializes the Name text box element
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // This follows the same build-once pattern, binding to SearchCriteria.Value.Name with
            // a 100-character limit.
            if (_txtName == null)
            {
                var helpText = new StringValueWrapper("");
                _txtName = new MVCViewTextBox("Community.Tsaproxy.TSARulesManagement.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.SearchCriteria.Value.Name,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.Name,
                    MaxLength = 100
                };
                // As with the advanced words box, the node's NodeId is pointed at this identifier,
                // which carries the name "txtName" and the label "Rule Name".
                var labelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                labelIdentifier.Name = "txtName";
                Model.SearchCriteria.Value.Name.NodeId = labelIdentifier;
                labelIdentifier.Label = new StringValueWrapper("Rule Name");
                var nameLabel = new MVCViewLabel("Community.Tsaproxy.TSARulesManagementBulkAction.txtName"){Id = "NameLabel", Controller = this, Text = labelIdentifier.Label};
                _txtName.AssociatedLabel = nameLabel;
                ViewData["txtName"] = _txtName;
            }
        }

        /// <summary>
        /// Initializes the Provider text box element
        /// </summary>
        public virtual void InitializeProviderElement()
        {
            // This follows the same pattern for SearchCriteria.Value.Provider, also limited to 100
            // characters.
            if (_txtProvider == null)
            {
                var helpText = new StringValueWrapper("");
                _txtProvider = new MVCViewTextBox("Community.Tsaproxy.TSARulesManagement.txtProvider")
                {
                    Controller = this,
                    Id = "txtProvider",
                    Name = "txtProvider",
                    ValueNode = () => Model.SearchCriteria.Value.Provider,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.Provider,
                    MaxLength = 100
                };
                // The identifier links the Provider node to the name "txtProvider" and the label
                // "TSA Provider".
                var labelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Provider);
                labelIdentifier.Name = "txtProvider";
                Model.SearchCriteria.Value.Provider.NodeId = labelIdentifier;
                labelIdentifier.Label = new StringValueWrapper("TSA Provider");
                var providerLabel = new MVCViewLabel("Community.Tsaproxy.TSARulesManagementBulkAction.txtProvider"){Id = "ProviderLabel", Controller = this, Text = labelIdentifier.Label};
                _txtProvider.AssociatedLabel = providerLabel;
                ViewData["txtProvider"] = _txtProvider;
            }
        }

        /// <summary>
        /// Initializes the EventUniqueId text box element
        /// </summary>
        public virtual void InitializeEventUniqueIdElement()
        {
            // This follows the same pattern for SearchCriteria.Value.EventUniqueId, limited to 100
            // characters.
            if (_txtEventUniqueId == null)
            {
                var helpText = new StringValueWrapper("");
                _txtEventUniqueId = new MVCViewTextBox("Community.Tsaproxy.TSARulesManagement.txtEventUniqueId")
                {
                    Controller = this,
                    Id = "txtEventUniqueId",
                    Name = "txtEventUniqueId",
                    ValueNode = () => Model.SearchCriteria.Value.EventUniqueId,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.EventUniqueId,
                    MaxLength = 100
                };
                // The identifier links the EventUniqueId node to the name "txtEventUniqueId" and
                // the label "TSA Event".
                var labelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EventUniqueId);
                labelIdentifier.Name = "txtEventUniqueId";
                Model.SearchCriteria.Value.EventUniqueId.NodeId = labelIdentifier;
                labelIdentifier.Label = new StringValueWrapper("TSA Event");
                var eventUniqueIdLabel = new MVCViewLabel("Community.Tsaproxy.TSARulesManagementBulkAction.txtEventUniqueId"){Id = "EventUniqueIdLabel", Controller = this, Text = labelIdentifier.Label};
                _txtEventUniqueId.AssociatedLabel = eventUniqueIdLabel;
                ViewData["txtEventUniqueId"] = _txtEventUniqueId;
            }
        }

        /// <summary>
        /// Initializes the GoButton button element
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // The button and its click trigger are built only once, so repeated calls never add a
            // second OnClick trigger.
            if (_btnGoButton == null)
            {
                // A single "Search" wrapper supplies the help text, title and caption.
                var itext = new StringValueWrapper("Search");

                _btnGoButton = new MVCViewButton("Community.Tsaproxy.TSARulesManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = itext,
                    Title = itext,
                    Text = itext
                };

                // When Text is a StringFormatValueWrapper, each of its format values becomes a
                // pair with an empty name. A value without HasValue becomes an empty string, so
                // values "5" and unset produce [{name:"",value:"5"},{name:"",value:""}].
                if (_btnGoButton.Text is StringFormatValueWrapper text)
                {
                    var textSentence = new List<object>();
                    foreach (var value in text.Values)
                    {
                        textSentence.Add(new {name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }

                    // The list is serialized into the data-sentencevalues attribute in a form
                    // JsonHelper prepares for use inside an HTML attribute.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSentence);
                }

                // A click sends an Ajax GET to TSARulesManagement.QuickSearchAjax in this area and
                // blocks the form while the request runs. Perspective and initAction are turned
                // into strings now, at build time. allWords2Search is read from the
                // _txtAllWords2Search element through a lambda and URI-encoded.
                // displayAdvancedParams is always "false".
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "TSARulesManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper($"{Model.CurrentPerspective}")},
                        new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper($"{Model.InitAction}")},
                        new MVCViewArgument {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue {Element = () => _txtAllWords2Search, AddEncodeUri = true}},
                        new MVCViewArgument {Name = "displayAdvancedParams", Value = new StringValueWrapper("false")}
                    })
                });
                // The button is registered in ViewData under its Id, like the text boxes.
                ViewData["btnGoButton"] = _btnGoButton;
                // The button is passed with the "TSARulesManagement.QuickSearchAjax" action key
                // only after its trigger and ViewData entry are in place.
                GetServiceActionConfiguration(new[] {"TSARulesManagement.QuickSearchAjax"}, _btnGoButton);
            }
        }
    }
}
