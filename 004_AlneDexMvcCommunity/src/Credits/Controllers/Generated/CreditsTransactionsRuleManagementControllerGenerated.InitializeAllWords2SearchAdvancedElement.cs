/*
 * Builds the advanced-search text boxes of the credit transaction rule page the first time each is
 * asked for: three word-matching boxes, one exact-phrase box and one event box, each with a label.
 * Each initializer creates an MVCViewTextBox bound to one field of Model.SearchCriteria.Value and
 * stores it in a controller field that doubles as the "already built" flag. It then gives the
 * model field a node identifier carrying the label text, attaches a label, and publishes the box
 * in ViewData under its name. The model and its search criteria must be populated before any
 * initializer runs.
 */
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Controls;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel>
    {
        /// <summary>
        /// Lazily builds the "all these words" box, and is idempotent: a second call finds the
        /// field set and changes nothing, including the ViewData entry. Being virtual, a derived
        /// controller can replace the whole setup.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The backing field is the only record that this element exists, so anything that sets
            // it beforehand skips all of the setup below.
            if (this._txtAllWords2SearchAdvanced == null)
            {
        // One empty wrapper instance serves as both HelpText and Title, so both show the same
        // empty text unless one is reassigned.
        var defaultObject = new StringValueWrapper("");
                var controller = this;
                // The constructor string is the element's qualified key; the label reuses the same
                // key below.
                var _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleManagement.txtAllWords2SearchAdvanced");
                _txtAllWords2SearchAdvanced.Controller = this;
                // Id, Name and the ViewData key are all the same string, so a view looking up
                // ViewData["txtAllWords2SearchAdvanced"] gets this box.
                _txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
                _txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                // The delegate reads the model each time it is invoked, so it sees the current
                // criteria node even if the model is replaced after initialization.
                _txtAllWords2SearchAdvanced.ValueNode = delegate()
                {
                    	return this.Model.SearchCriteria.Value.AllWords2Search;
                };

                _txtAllWords2SearchAdvanced.HelpText = defaultObject;
                _txtAllWords2SearchAdvanced.Title = defaultObject;
                // Unlike ValueNode, this is a one-time read taken at initialization.
                _txtAllWords2SearchAdvanced.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                _txtAllWords2SearchAdvanced.MaxLength = 200;
                // Storing the box here, before the label exists, is what the null check above
                // tests on later calls.
                controller._txtAllWords2SearchAdvanced = _txtAllWords2SearchAdvanced;
                MVCViewElementNodeIdentifier labelId = null;
                // The identifier wraps the same model node the box is bound to, and assigning it
                // back as that node's NodeId links the model field to its view element in both
                // directions.
                labelId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                labelId.Name = "txtAllWords2SearchAdvanced";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = labelId;
                // This wrapper becomes both the identifier's label and the label element's Text,
                // so changing its contents changes both.
                labelId.Label = new StringValueWrapper("...all these words");
                // The label's Id drops the "txt" prefix ("AllWords2SearchAdvancedLabel"), so it
                // does not clash with the text box Id in the rendered page.
                var _txtAllWords2SearchAdvancedLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleManagement.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = labelId.Label,
                };
                this._txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvancedLabel;
                // Publishing happens last, so the view only receives a box with its label already
                // attached.
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Builds the exact-phrase box the same way as the other initializers. Only the model
        /// field, the element name and the label text differ.
        /// </summary>
        public virtual void InitializeExactPhrase2SearchElement()
        {
            // Skips everything when the box already exists, so repeated calls leave the first
            // instance and its ViewData entry in place.
            if (this._txtExactPhrase2Search == null)
            {
        var defaultObject = new StringValueWrapper("");
                var controller = this;
                var _txtExactPhrase2Search = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleManagement.txtExactPhrase2Search");
                _txtExactPhrase2Search.Controller = this;
                _txtExactPhrase2Search.Id = "txtExactPhrase2Search";
                _txtExactPhrase2Search.Name = "txtExactPhrase2Search";
                // Reads ExactPhrase2Search live on each invocation, while Value below keeps the
                // value taken at setup.
                _txtExactPhrase2Search.ValueNode = delegate()
                {
                    	return this.Model.SearchCriteria.Value.ExactPhrase2Search;
                };

                _txtExactPhrase2Search.HelpText = defaultObject;
                _txtExactPhrase2Search.Title = defaultObject;
                _txtExactPhrase2Search.Value = this.Model.SearchCriteria.Value.ExactPhrase2Search;
                // Input is capped at 200 characters, the same limit as every box in this group.
                _txtExactPhrase2Search.MaxLength = 200;
                controller._txtExactPhrase2Search = _txtExactPhrase2Search;
                MVCViewElementNodeIdentifier labelId = null;
                labelId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.ExactPhrase2Search);
                labelId.Name = "txtExactPhrase2Search";
                // Overwrites any NodeId the ExactPhrase2Search node already had with this
                // element's identifier.
                this.Model.SearchCriteria.Value.ExactPhrase2Search.NodeId = labelId;
                labelId.Label = new StringValueWrapper("...this exact wording or phrase");
                var _txtExactPhrase2SearchLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleManagement.txtExactPhrase2Search")
                {
                    Id = "ExactPhrase2SearchLabel",
                    Controller = this,
                    Text = labelId.Label,
                };
                this._txtExactPhrase2Search.AssociatedLabel = _txtExactPhrase2SearchLabel;
                this.ViewData["txtExactPhrase2Search"] = this._txtExactPhrase2Search;
            }
        }
        
        /// <summary>
        /// Builds the "one or more of these words" box, following the same order of steps as the
        /// other initializers.
        /// </summary>
        public virtual void InitializeOneOrMoreWords2SearchElement()
        {
            if (this._txtOneOrMoreWords2Search == null)
            {
        var defaultObject = new StringValueWrapper("");
                var controller = this;
                var _txtOneOrMoreWords2Search = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleManagement.txtOneOrMoreWords2Search");
                _txtOneOrMoreWords2Search.Controller = this;
                _txtOneOrMoreWords2Search.Id = "txtOneOrMoreWords2Search";
                _txtOneOrMoreWords2Search.Name = "txtOneOrMoreWords2Search";
                _txtOneOrMoreWords2Search.ValueNode = delegate()
                {
                    	// Requires Model.SearchCriteria.Value.OneOrMoreWords2Search to be present
                    	// whenever the delegate runs, not only at setup.
                    	return this.Model.SearchCriteria.Value.OneOrMoreWords2Search;
                };

                _txtOneOrMoreWords2Search.HelpText = defaultObject;
                _txtOneOrMoreWords2Search.Title = defaultObject;
                _txtOneOrMoreWords2Search.Value = this.Model.SearchCriteria.Value.OneOrMoreWords2Search;
                _txtOneOrMoreWords2Search.MaxLength = 200;
                controller._txtOneOrMoreWords2Search = _txtOneOrMoreWords2Search;
                MVCViewElementNodeIdentifier labelId = null;
                labelId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.OneOrMoreWords2Search);
                labelId.Name = "txtOneOrMoreWords2Search";
                // Ties the model node to the identifier named "txtOneOrMoreWords2Search", the same
                // name as the box and its ViewData key.
                this.Model.SearchCriteria.Value.OneOrMoreWords2Search.NodeId = labelId;
                labelId.Label = new StringValueWrapper("...one or more of these words");
                var _txtOneOrMoreWords2SearchLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleManagement.txtOneOrMoreWords2Search")
                {
                    Id = "OneOrMoreWords2SearchLabel",
                    Controller = this,
                    Text = labelId.Label,
                };
                this._txtOneOrMoreWords2Search.AssociatedLabel = _txtOneOrMoreWords2SearchLabel;
                this.ViewData["txtOneOrMoreWords2Search"] = this._txtOneOrMoreWords2Search;
            }
        }
        
        /// <summary>
        /// Builds the box for words to exclude from the search, using the same lazy, build-once
        /// pattern.
        /// </summary>
        public virtual void InitializeWordsToExclude2SearchElement()
        {
            if (this._txtWordsToExclude2Search == null)
            {
        var defaultObject = new StringValueWrapper("");
                var controller = this;
                var _txtWordsToExclude2Search = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleManagement.txtWordsToExclude2Search");
                _txtWordsToExclude2Search.Controller = this;
                _txtWordsToExclude2Search.Id = "txtWordsToExclude2Search";
                _txtWordsToExclude2Search.Name = "txtWordsToExclude2Search";
                _txtWordsToExclude2Search.ValueNode = delegate()
                {
                    	return this.Model.SearchCriteria.Value.WordsToExclude2Search;
                };

                _txtWordsToExclude2Search.HelpText = defaultObject;
                _txtWordsToExclude2Search.Title = defaultObject;
                // A snapshot of the criteria node; later changes reach the element only through
                // ValueNode.
                _txtWordsToExclude2Search.Value = this.Model.SearchCriteria.Value.WordsToExclude2Search;
                _txtWordsToExclude2Search.MaxLength = 200;
                controller._txtWordsToExclude2Search = _txtWordsToExclude2Search;
                MVCViewElementNodeIdentifier labelId = null;
                labelId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.WordsToExclude2Search);
                labelId.Name = "txtWordsToExclude2Search";
                // Setting NodeId needs WordsToExclude2Search to be present when this runs, just as
                // the setup reads above do.
                this.Model.SearchCriteria.Value.WordsToExclude2Search.NodeId = labelId;
                labelId.Label = new StringValueWrapper("...none of these words");
                var _txtWordsToExclude2SearchLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleManagement.txtWordsToExclude2Search")
                {
                    Id = "WordsToExclude2SearchLabel",
                    Controller = this,
                    Text = labelId.Label,
                };
                this._txtWordsToExclude2Search.AssociatedLabel = _txtWordsToExclude2SearchLabel;
                this.ViewData["txtWordsToExclude2Search"] = this._txtWordsToExclude2Search;
            }
        }
        
        /// <summary>
        /// Builds the event text box. It uses the same 200-character limit and empty help text and
        /// title as the search-word boxes, but a plain "Event" label.
        /// </summary>
        public virtual void InitializeCreditTransactionRuleEventElement()
        {
            if (this._txtCreditTransactionRuleEvent == null)
            {
        var defaultObject = new StringValueWrapper("");
                var controller = this;
                var _txtCreditTransactionRuleEvent = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleManagement.txtCreditTransactionRuleEvent");
                _txtCreditTransactionRuleEvent.Controller = this;
                _txtCreditTransactionRuleEvent.Id = "txtCreditTransactionRuleEvent";
                _txtCreditTransactionRuleEvent.Name = "txtCreditTransactionRuleEvent";
                _txtCreditTransactionRuleEvent.ValueNode = delegate()
                {
                    	// Binds to CreditTransactionRuleEvent on the same criteria object as the
                    	// word boxes, so all five boxes edit one SearchCriteria value.
                    	return this.Model.SearchCriteria.Value.CreditTransactionRuleEvent;
                };

                _txtCreditTransactionRuleEvent.HelpText = defaultObject;
                _txtCreditTransactionRuleEvent.Title = defaultObject;
                _txtCreditTransactionRuleEvent.Value = this.Model.SearchCriteria.Value.CreditTransactionRuleEvent;
                _txtCreditTransactionRuleEvent.MaxLength = 200;
                controller._txtCreditTransactionRuleEvent = _txtCreditTransactionRuleEvent;
                MVCViewElementNodeIdentifier labelId = null;
                labelId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreditTransactionRuleEvent);
                labelId.Name = "txtCreditTransactionRuleEvent";
                // Gives the event node its identifier so it can be traced back to this element by
                // name.
                this.Model.SearchCriteria.Value.CreditTransactionRuleEvent.NodeId = labelId;
                labelId.Label = new StringValueWrapper("Event");
                var _txtCreditTransactionRuleEventLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleManagement.txtCreditTransactionRuleEvent")
                {
                    Id = "CreditTransactionRuleEventLabel",
                    Controller = this,
                    Text = labelId.Label,
                };
                this._txtCreditTransactionRuleEvent.AssociatedLabel = _txtCreditTransactionRuleEventLabel;
                // The box is published under "txtCreditTransactionRuleEvent". A view that reads
                // this key before this initializer has run gets no element.
                this.ViewData["txtCreditTransactionRuleEvent"] = this._txtCreditTransactionRuleEvent;
            }
        }
        
    }
}
