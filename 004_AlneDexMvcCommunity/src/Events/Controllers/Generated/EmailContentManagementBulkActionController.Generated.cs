/*
 * Builds the text boxes for the search criteria of an email-content bulk-action model. Each
 * element is created once and bound to a node of Model.SearchCriteria.Value. Every Initialize
 * method follows the same order: it checks its backing field, creates an MVCViewTextBox with a
 * value getter and a starting value, and stores it in the field. It then creates a node
 * identifier, attaches that identifier to the criteria node, builds a label from the identifier's
 * label text, and puts the element into ViewData under its id. Model.SearchCriteria.Value and its
 * nodes must be set before any of these methods run, because each one reads them directly.
 */
using System.Web;
using System.Web.Mvc;
using StarterSTSLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Authentication;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.Translator.Mvc.Extensions;
using AlneDex.Mvc.Community.Events.Controllers.Generated;
using AlneDex.Services.Community.Entities;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Community.Contracts;


#pragma warning disable CS0108

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Base class for generated controllers. 
    /// <remarks>
    /// Class: EmailContentManagementBulkActionControllerBase
    /// Controller for the EmailContentManagementBulkActionModel model
    /// </remarks>
    /// </summary>	
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailContentManagementBulkActionModel>
    {
        /// <summary>
        /// Initialize the AllWords2Search element.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The null check makes the method run its body only on the first call; a second call
            // keeps the same element and ViewData entry and does not add another key-press
            // trigger.
            if (_txtAllWords2Search == null)
            {
                // The empty wrapper is used for both the help text and the title, so the two
                // properties point at the same object.
                var helpTextElement = new StringValueWrapper("");
                var titleElement = helpTextElement;
                // ValueNode is a lambda that reads the model again each time it is called, while
                // Value copies the criterion's value at creation; the two differ if the model's
                // criteria are replaced afterwards. The dotted string is also passed to the label,
                // so the box and its label share it.
                var allWords2SearchFieldElement = new MVCViewTextBox("Community.Events.EmailContentManagementBulkAction.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
					ValueNode = () => (this.Model.SearchCriteria.Value).AllWords2Search,
                    HelpText = helpTextElement,
                    Title = titleElement,
					Value = (this.Model.SearchCriteria.Value).AllWords2Search,
                    MaxLength = 80
                };
                // set the reference (if other elements reference it)
                _txtAllWords2Search = allWords2SearchFieldElement;
				
                // Create a node and an element on the left-hand side
                var allWords2SearchFieldElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                // The identifier's Name matches the element's Id and Name, which ties the node to
                // the element id "txtAllWords2Search".
                allWords2SearchFieldElementNodeIdentifier.Name = "txtAllWords2Search";
                ((NodeBase<INode>)this.Model.SearchCriteria.Value.AllWords2Search).NodeId = allWords2SearchFieldElementNodeIdentifier;
                // The label text belongs to the node identifier, and the label built next shows
                // this same wrapper object rather than a copy of the text.
                allWords2SearchFieldElementNodeIdentifier.Label = new StringValueWrapper("...all these words");
                // The label's Id is the field name plus "Label", so it does not clash with the
                // text box's own Id.
                var AllWords2SearchLabel = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = allWords2SearchFieldElementNodeIdentifier.Label };
                _txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;
                // scope the element inside the view
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Only this basic box gets an Enter-key trigger, pointing at the control id that
                // GetId returns for "btnGoButton"; the advanced box added below has no such
                // trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
        
        /// <summary>
        /// Initialize the AllWords2SearchAdvanced element.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // Same run-once guard as the basic box, with its own backing field, so each box can be
            // initialized on its own.
            if (_txtAllWords2SearchAdvanced == null)
            {
                // Help text and title again share one empty wrapper.
                var helpTextElement = new StringValueWrapper("");
                var titleElement = helpTextElement;
                // The advanced box binds the same AllWords2Search criterion as the basic box, so
                // both read and show one value and differ only in id, name and label id.
                var allWords2SearchAdvancedFieldElement = new MVCViewTextBox("Community.Events.EmailContentManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
					ValueNode = () => (this.Model.SearchCriteria.Value).AllWords2Search,
                    HelpText = helpTextElement,
                    Title = titleElement,
					Value = (this.Model.SearchCriteria.Value).AllWords2Search,
                    MaxLength = 80
                };
                // set the reference (if other elements reference it)
                _txtAllWords2SearchAdvanced = allWords2SearchAdvancedFieldElement;
				
                // Create a node and an element on the left-hand side
                var allWords2SearchAdvancedFieldElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                // Name differs from the basic box's, but the node being tagged is the same
                // criterion node.
                allWords2SearchAdvancedFieldElementNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                ((NodeBase<INode>)this.Model.SearchCriteria.Value.AllWords2Search).NodeId = allWords2SearchAdvancedFieldElementNodeIdentifier;
                // The label text is the same as the basic box's, so both boxes show the same
                // caption.
                allWords2SearchAdvancedFieldElementNodeIdentifier.Label = new StringValueWrapper("...all these words");
                var AllWords2SearchAdvancedLabel = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = allWords2SearchAdvancedFieldElementNodeIdentifier.Label };
                // The label is attached to the advanced element only; the basic box keeps its own
                // label object.
                _txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2SearchAdvancedLabel;
                // scope the element inside the view
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Initialize the Name element.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // Run-once guard for the Name criterion box.
            if (_txtName == null)
            {
                // One empty wrapper serves as both the help text and the title.
                var helpTextElement = new StringValueWrapper("");
                var titleElement = helpTextElement;
                // MaxLength here is 100, while the two all-words boxes allow 80.
                var NameFieldElement = new MVCViewTextBox("Community.Events.EmailContentManagementBulkAction.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
					ValueNode = () => (this.Model.SearchCriteria.Value).Name,
                    HelpText = helpTextElement,
                    Title = titleElement,
					Value = (this.Model.SearchCriteria.Value).Name,
                    MaxLength = 100
                };
                // set the reference (if other elements reference it)
                _txtName = NameFieldElement;
				
                // Create a node and an element on the left-hand side
                var NameFieldElementNodeIdentifier = new MVCViewElementNodeIdentifier((this.Model.SearchCriteria.Value).Name);
                // Name matches the element id "txtName" so the node can be matched back to this
                // box.
                NameFieldElementNodeIdentifier.Name = "txtName";
                ((NodeBase<INode>)(this.Model.SearchCriteria.Value).Name).NodeId = NameFieldElementNodeIdentifier;
                // The visible label is the literal "Name".
                NameFieldElementNodeIdentifier.Label = new StringValueWrapper("Name");
                var NameLabel = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtName") { Id = "NameLabel", Controller = this, Text = NameFieldElementNodeIdentifier.Label };
                // After this line the element carries its label, and the ViewData entry below
                // points at that same object.
                _txtName.AssociatedLabel = NameLabel;
                // scope the element inside the view
                ViewData["txtName"] = _txtName;
            }
        }
        
        /// <summary>
        /// Initialize the Description element.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            // Run-once guard for the Description criterion box.
            if (_txtDescription == null)
            {
                // The title again reuses the empty help-text wrapper.
                var helpTextElement = new StringValueWrapper("");
                var titleElement = helpTextElement;
                // Binds Description with a 100-character limit, through a live getter and a
                // starting value.
                var DescriptionFieldElement = new MVCViewTextBox("Community.Events.EmailContentManagementBulkAction.txtDescription")
                {
                    Controller = this,
                    Id = "txtDescription",
                    Name = "txtDescription",
					ValueNode = () => (this.Model.SearchCriteria.Value).Description,
                    HelpText = helpTextElement,
                    Title = titleElement,
					Value = (this.Model.SearchCriteria.Value).Description,
                    MaxLength = 100
                };
                // set the reference (if other elements reference it)
                _txtDescription = DescriptionFieldElement;
				
                // Create a node and an element on the left-hand side
                var DescriptionFieldElementNodeIdentifier = new MVCViewElementNodeIdentifier((this.Model.SearchCriteria.Value).Description);
                // Identifier Name "txtDescription" matches the element id.
                DescriptionFieldElementNodeIdentifier.Name = "txtDescription";
                ((NodeBase<INode>)(this.Model.SearchCriteria.Value).Description).NodeId = DescriptionFieldElementNodeIdentifier;
                // The label text comes from the identifier's Label, which is the literal
                // "Description".
                DescriptionFieldElementNodeIdentifier.Label = new StringValueWrapper("Description");
                var DescriptionLabel = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtDescription") { Id = "DescriptionLabel", Controller = this, Text = DescriptionFieldElementNodeIdentifier.Label };
                // The label is attached before the element is put into ViewData, so the view
                // receives it with its label already set.
                _txtDescription.AssociatedLabel = DescriptionLabel;
                // scope the element inside the view
                ViewData["txtDescription"] = _txtDescription;
            }
        }
        
        /// <summary>
        /// Initialize the BodyHTMLCode element.
        /// </summary>
        public virtual void InitializeBodyHTMLCodeElement()
        {
            // Run-once guard for the BodyHTMLCode criterion box.
            if (_txtBodyHTMLCode == null)
            {
                // The help text and title share one empty wrapper.
                var helpTextElement = new StringValueWrapper("");
                var titleElement = helpTextElement;
                // Binds BodyHTMLCode with a 100-character limit; it is a single-line text box like
                // the others.
                var BodyHTMLCodeFieldElement = new MVCViewTextBox("Community.Events.EmailContentManagementBulkAction.txtBodyHTMLCode")
                {
                    Controller = this,
                    Id = "txtBodyHTMLCode",
                    Name = "txtBodyHTMLCode",
					ValueNode = () => (this.Model.SearchCriteria.Value).BodyHTMLCode,
                    HelpText = helpTextElement,
                    Title = titleElement,
					Value = (this.Model.SearchCriteria.Value).BodyHTMLCode,
                    MaxLength = 100
                };
                // set the reference (if other elements reference it)
                _txtBodyHTMLCode = BodyHTMLCodeFieldElement;
				
                // Create a node and an element on the left-hand side
                var BodyHTMLCodeFieldElementNodeIdentifier = new MVCViewElementNodeIdentifier((this.Model.SearchCriteria.Value).BodyHTMLCode);
                // Identifier Name "txtBodyHTMLCode" matches the element id and the ViewData key.
                BodyHTMLCodeFieldElementNodeIdentifier.Name = "txtBodyHTMLCode";
                ((NodeBase<INode>)(this.Model.SearchCriteria.Value).BodyHTMLCode).NodeId = BodyHTMLCodeFieldElementNodeIdentifier;
                // The visible label reads "Body Code", which is not the property name.
                BodyHTMLCodeFieldElementNodeIdentifier.Label = new StringValueWrapper("Body Code");
                var BodyHTMLCodeLabel = new MVCViewLabel("Community.Events.EmailContentManagementBulkAction.txtBodyHTMLCode") { Id = "BodyHTMLCodeLabel", Controller = this, Text = BodyHTMLCodeFieldElementNodeIdentifier.Label };
                // The label's Id "BodyHTMLCodeLabel" follows the same pattern as the other labels.
                _txtBodyHTMLCode.AssociatedLabel = BodyHTMLCodeLabel;
                // scope the element inside the view
                ViewData["txtBodyHTMLCode"] = _txtBodyHTMLCode;
            }
        }
        
    }
}
