/*
 * Lazily builds five search text boxes for a bulk-action screen, each bound to one field of
 * Model.SearchCriteria.Value, given a label and stored in ViewData under its own name. Each method
 * first checks its backing field, so only the first call builds the element and later calls do
 * nothing. Each method also writes a node identifier back onto the model node it binds. The two
 * all-words boxes bind the same node, so whichever of them runs last decides that node's NodeId.
 * Only the first box gets an Enter-key trigger, which is tied to the element id of "btnGoButton".
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase;
using global::Fenlalio.CommonLibrary.MetaModels;
using global::Fenlalio.CommonLibrary.Collections;
using global::Fenlalio.CommonLibrary.Contracts;
using global::AlneDex.DataSheetManager;
using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using global::AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.MetaModels;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // Element controller base declaration 
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Element factory for 'txtAllWords2Search' text box
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The null check makes this factory idempotent: once the field is set, repeat calls
            // leave the field, ViewData and the model node's NodeId untouched.
            if (_txtAllWords2Search == null)
            {
                // One wrapper instance is passed to both HelpText and Title, so the box starts
                // with empty help and tooltip text.
                var staticHelpText = new StringValueWrapper("");

                // The constructor takes a qualified key, while Id and Name take the short name,
                // which is also the ViewData key below.
                _txtAllWords2Search = (MVCViewTextBox)new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = staticHelpText,
                    Title = staticHelpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };

                // The identifier wraps the bound model node and carries this box's name, and the
                // next line stores it on that node, linking the node back to this element.
                var uniqueIdFragment = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = "txtAllWords2Search" };
                Model.SearchCriteria.Value.AllWords2Search.NodeId = uniqueIdFragment;
                // The label is set on the identifier after it is attached, and the label element
                // below takes its Text from this same Label property.
                uniqueIdFragment.Label = new StringValueWrapper("...all these words");

                // The label uses the same qualified key as the text box but its own Id, and is
                // typed as MVCViewElement, hence the cast when it is attached.
                MVCViewElement associatedLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = uniqueIdFragment.Label
                };

                _txtAllWords2Search.AssociatedLabel = (MVCViewLabel)associatedLabel;
                // The entry is written only on the first call, so a later call does not refresh
                // what the view finds under this key.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                // Pressing Enter in this box fires the form action of the element whose id GetId
                // returns for "btnGoButton"; none of the other four boxes registers such a
                // trigger.
                _txtAllWords2Search.OnKeyPress.Add(
                    new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));

            }
        }

        /// <summary>
        /// Element factory for 'txtAllWords2SearchAdvanced' text box
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // Same build steps as the basic all-words box, but with its own field, Id and label,
            // and bound to the same AllWords2Search node.
            if (_txtAllWords2SearchAdvanced == null)
            {
                var staticHelpText = new StringValueWrapper("");

                _txtAllWords2SearchAdvanced = (MVCViewTextBox)new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = staticHelpText,
                    Title = staticHelpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };

                var uniqueIdFragment = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = "txtAllWords2SearchAdvanced" };
                // This overwrites any NodeId set by InitializeAllWords2SearchElement. For example,
                // calling the basic method and then this one leaves the node's identifier named
                // "txtAllWords2SearchAdvanced", and the reverse order leaves "txtAllWords2Search".
                Model.SearchCriteria.Value.AllWords2Search.NodeId = uniqueIdFragment;
                uniqueIdFragment.Label = new StringValueWrapper("...all these words");

                MVCViewElement associatedLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = uniqueIdFragment.Label
                };

                _txtAllWords2SearchAdvanced.AssociatedLabel = (MVCViewLabel)associatedLabel;
                // Unlike the basic all-words box, no Enter-key trigger is added, so key presses
                // here get no form-submit behaviour from this code.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;

            }
        }

        /// <summary>
        /// Element factory for 'txtReference' text box
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            // Builds the Reference box once, using the same pattern, bound to its own node, with
            // MaxLength 100 instead of the 80 used by the all-words boxes.
            if (_txtReference == null)
            {
                var staticHelpText = new StringValueWrapper("");

                _txtReference = (MVCViewTextBox)new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtReference")
                {
                    Controller = this,
                    Id = "txtReference",
                    Name = "txtReference",
                    ValueNode = () => Model.SearchCriteria.Value.Reference,
                    HelpText = staticHelpText,
                    Title = staticHelpText,
                    Value = Model.SearchCriteria.Value.Reference,
                    MaxLength = 100,
                };

                var uniqueIdFragment = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference) { Name = "txtReference" };
                // No other method here binds the Reference node, so this NodeId is not overwritten
                // within this code.
                Model.SearchCriteria.Value.Reference.NodeId = uniqueIdFragment;
                uniqueIdFragment.Label = new StringValueWrapper("Reference");

                MVCViewElement associatedLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtReference")
                {
                    Id = "ReferenceLabel",
                    Controller = this,
                    Text = uniqueIdFragment.Label
                };

                _txtReference.AssociatedLabel = (MVCViewLabel)associatedLabel;
                // Stored under "txtReference", matching the element's Id and Name.
                ViewData["txtReference"] = _txtReference;

            }
        }

        /// <summary>
        /// Element factory for 'txtUniqueIdentifier' text box
        /// </summary>
        public virtual void InitializeUniqueIdentifierElement()
        {
            // Builds the Unique Identifier box once, using the same steps and limits as Reference,
            // with its own field and model node.
            if (_txtUniqueIdentifier == null)
            {
                var staticHelpText = new StringValueWrapper("");

                _txtUniqueIdentifier = (MVCViewTextBox)new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtUniqueIdentifier")
                {
                    Controller = this,
                    Id = "txtUniqueIdentifier",
                    Name = "txtUniqueIdentifier",
                    ValueNode = () => Model.SearchCriteria.Value.UniqueIdentifier,
                    HelpText = staticHelpText,
                    Title = staticHelpText,
                    Value = Model.SearchCriteria.Value.UniqueIdentifier,
                    MaxLength = 100,
                };

                var uniqueIdFragment = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UniqueIdentifier) { Name = "txtUniqueIdentifier" };
                // Attaches the identifier only to the UniqueIdentifier node, leaving the other
                // criteria nodes as they are.
                Model.SearchCriteria.Value.UniqueIdentifier.NodeId = uniqueIdFragment;
                uniqueIdFragment.Label = new StringValueWrapper("Unique Identifier");

                MVCViewElement associatedLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtUniqueIdentifier")
                {
                    Id = "UniqueIdentifierLabel",
                    Controller = this,
                    Text = uniqueIdFragment.Label
                };

                _txtUniqueIdentifier.AssociatedLabel = (MVCViewLabel)associatedLabel;
                // Stored under "txtUniqueIdentifier", matching the element's Id and Name.
                ViewData["txtUniqueIdentifier"] = _txtUniqueIdentifier;

            }
        }

        /// <summary>
        /// Element factory for 'txtName' text box
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // Builds the Name box once, bound to the Name node, with MaxLength 100 and no
            // key-press trigger.
            if (_txtName == null)
            {
                var staticHelpText = new StringValueWrapper("");

                _txtName = (MVCViewTextBox)new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.SearchCriteria.Value.Name,
                    HelpText = staticHelpText,
                    Title = staticHelpText,
                    Value = Model.SearchCriteria.Value.Name,
                    MaxLength = 100,
                };

                var uniqueIdFragment = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name) { Name = "txtName" };
                // Attaches the identifier only to the Name node, so it does not interfere with the
                // other boxes' node identifiers.
                Model.SearchCriteria.Value.Name.NodeId = uniqueIdFragment;
                uniqueIdFragment.Label = new StringValueWrapper("Name");

                MVCViewElement associatedLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = uniqueIdFragment.Label
                };

                _txtName.AssociatedLabel = (MVCViewLabel)associatedLabel;
                // Stored under "txtName", matching the element's Id and Name.
                ViewData["txtName"] = _txtName;

            }
        }
    }
}
