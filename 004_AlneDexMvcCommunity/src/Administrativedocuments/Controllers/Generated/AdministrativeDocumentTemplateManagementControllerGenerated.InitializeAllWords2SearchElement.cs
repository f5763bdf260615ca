/*
 * Builds the view elements for the search form of the administrative document template management
 * screen: four text boxes and one yes/no radio group, each bound to a field of
 * Model.SearchCriteria.Value. Each Initialize method creates its element only while the backing
 * field is null, links it to its model node through an MVCViewElementNodeIdentifier, attaches a
 * label that shares the identifier's label text, and publishes the element in ViewData under its
 * Id. Model and its SearchCriteria.Value must exist before any of these methods runs, because each
 * dereferences them at once. Two of the text boxes bind the same model field, so the one
 * initialized last owns that field's NodeId.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
    {
        
        /// <summary>
        /// Builds the basic "all words" search box, its node identifier and its label, and stores
        /// the box in both the field and ViewData; it is virtual so a derived controller can
        /// replace the whole setup.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The null check makes repeated calls do nothing: once the field is set, later calls
            // return the element built the first time.
            if (_txtAllWords2Search == null)
            {
                StringValueWrapper textBoxAllWords2SearchTooltip = new StringValueWrapper("");
                AdministrativeDocumentTemplateManagementControllerGenerated localThis = this;
                // ValueNode is a lambda, so it reads Model.SearchCriteria each time it is invoked,
                // while Value holds the node found now; HelpText and Title receive the same
                // wrapper instance, and input is capped at 80 characters.
                _txtAllWords2Search = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.txtAllWords2Search") {
                        Controller = this,
                        Id = "txtAllWords2Search",
                        Name = "txtAllWords2Search",
                        ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                        HelpText = textBoxAllWords2SearchTooltip,
                        Title = textBoxAllWords2SearchTooltip,
                        Value = Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength = 80
                    };
                localThis._txtAllWords2Search = _txtAllWords2Search;
                MVCViewElementNodeIdentifier nid = null;
                // The identifier wraps the model node itself, so the node and the view element are
                // tied to each other through this object.
                nid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nid.Name = "txtAllWords2Search";
                // Writing NodeId on the model node points it back to this element's identifier
                // under the name "txtAllWords2Search".
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nid;
                nid.Label = new StringValueWrapper("...all these words");
                // The label's Text is the same wrapper object as nid.Label, not a new string, so
                // the identifier and the label show one piece of text.
                MVCViewLabel lbl = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.txtAllWords2Search") {
                        Id = "AllWords2SearchLabel",
                        Controller = this,
                        Text = nid.Label
                    };
                _txtAllWords2Search.AssociatedLabel = lbl;
                // The ViewData key equals the element Id, so a view can find the box by the same
                // name it renders with.
                this.ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Of the elements in this file, only this box gets a key-press trigger: pressing
                // Enter in it is aimed at the element whose id GetId returns for "btnGoButton".
                _txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
        
        /// <summary>
        /// Builds a second text box for the advanced search panel that binds the same
        /// AllWords2Search model node as the basic box, but with its own Id, Name, label Id and
        /// ViewData key, and with no Enter-key trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (_txtAllWords2SearchAdvanced == null)
            {
                StringValueWrapper textBoxAllWords2SearchAdvancedTooltip = new StringValueWrapper("");
                AdministrativeDocumentTemplateManagementControllerGenerated localThis = this;
                // Both boxes read and write AllWords2Search, so text typed in either one ends up
                // in the same search criterion; the 80-character cap matches the basic box.
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.txtAllWords2SearchAdvanced") {
                        Controller = this,
                        Id = "txtAllWords2SearchAdvanced",
                        Name = "txtAllWords2SearchAdvanced",
                        ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                        HelpText = textBoxAllWords2SearchAdvancedTooltip,
                        Title = textBoxAllWords2SearchAdvancedTooltip,
                        Value = Model.SearchCriteria.Value.AllWords2Search,
                        MaxLength = 80
                    };
                localThis._txtAllWords2SearchAdvanced = _txtAllWords2SearchAdvanced;
                MVCViewElementNodeIdentifier nid = null;
                nid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                nid.Name = "txtAllWords2SearchAdvanced";
                // This assignment replaces any NodeId set by InitializeAllWords2SearchElement. If
                // both methods run, the node ends up pointing at whichever identifier was created
                // last, for example the "txtAllWords2SearchAdvanced" one when this method runs
                // second.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nid;
                nid.Label = new StringValueWrapper("...all these words");
                MVCViewLabel lbl = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.txtAllWords2SearchAdvanced") {
                        Id = "AllWords2SearchAdvancedLabel",
                        Controller = this,
                        Text = nid.Label
                    };
                _txtAllWords2SearchAdvanced.AssociatedLabel = lbl;
                // The distinct key "txtAllWords2SearchAdvanced" keeps this box from overwriting
                // the basic box in ViewData, even though both share one model field.
                this.ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Creates the text box for the DocumentTemplateName search field with the same steps as
        /// the "all words" box, but with a 100-character limit and the label "Document Template
        /// Name".
        /// </summary>
        public virtual void InitializeDocumentTemplateNameElement()
        {
            if (_txtDocumentTemplateName == null)
            {
                StringValueWrapper textDocumentTemplateNameTooltip = new StringValueWrapper("");
                AdministrativeDocumentTemplateManagementControllerGenerated localThis = this;
                _txtDocumentTemplateName = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.txtDocumentTemplateName") {
                        Controller = this,
                        Id = "txtDocumentTemplateName",
                        Name = "txtDocumentTemplateName",
                        ValueNode = () => Model.SearchCriteria.Value.DocumentTemplateName,
                        HelpText = textDocumentTemplateNameTooltip,
                        Title = textDocumentTemplateNameTooltip,
                        Value = Model.SearchCriteria.Value.DocumentTemplateName,
                        MaxLength = 100
                    };
                localThis._txtDocumentTemplateName = _txtDocumentTemplateName;
                MVCViewElementNodeIdentifier nid = null;
                // The identifier and NodeId come from DocumentTemplateName, so this element is the
                // only one in this file that registers against that node.
                nid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DocumentTemplateName);
                nid.Name = "txtDocumentTemplateName";
                Model.SearchCriteria.Value.DocumentTemplateName.NodeId = nid;
                nid.Label = new StringValueWrapper("Document Template Name");
                MVCViewLabel lbl = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.txtDocumentTemplateName") {
                        Id = "DocumentTemplateNameLabel",
                        Controller = this,
                        Text = nid.Label
                    };
                _txtDocumentTemplateName.AssociatedLabel = lbl;
                // The element is published under "txtDocumentTemplateName", matching its Id and
                // Name.
                this.ViewData["txtDocumentTemplateName"] = _txtDocumentTemplateName;
            }
        }
        
        /// <summary>
        /// Creates the text box for the DossierTemplateName search field; apart from the field,
        /// names and label text, it follows the same steps and 100-character cap as the document
        /// template box.
        /// </summary>
        public virtual void InitializeDossierTemplateNameElement()
        {
            if (_txtDossierTemplateName == null)
            {
                StringValueWrapper textDossierTemplateNameTooltip = new StringValueWrapper("");
                AdministrativeDocumentTemplateManagementControllerGenerated localThis = this;
                _txtDossierTemplateName = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.txtDossierTemplateName") {
                        Controller = this,
                        Id = "txtDossierTemplateName",
                        Name = "txtDossierTemplateName",
                        ValueNode = () => Model.SearchCriteria.Value.DossierTemplateName,
                        HelpText = textDossierTemplateNameTooltip,
                        Title = textDossierTemplateNameTooltip,
                        Value = Model.SearchCriteria.Value.DossierTemplateName,
                        MaxLength = 100
                    };
                localThis._txtDossierTemplateName = _txtDossierTemplateName;
                MVCViewElementNodeIdentifier nid = null;
                nid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DossierTemplateName);
                nid.Name = "txtDossierTemplateName";
                // Links the DossierTemplateName node to this box's identifier; no other method
                // here touches that node.
                Model.SearchCriteria.Value.DossierTemplateName.NodeId = nid;
                nid.Label = new StringValueWrapper("Dossier Template Name");
                MVCViewLabel lbl = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.txtDossierTemplateName") {
                        Id = "DossierTemplateNameLabel",
                        Controller = this,
                        Text = nid.Label
                    };
                _txtDossierTemplateName.AssociatedLabel = lbl;
                this.ViewData["txtDossierTemplateName"] = _txtDossierTemplateName;
            }
        }
        
        /// <summary>
        /// Creates a radio button group for the boolean ValidationTime search field; unlike the
        /// text boxes, it sets no Value or MaxLength, and its options come from an item creator.
        /// </summary>
        public virtual void InitializeValidationTimeElement()
        {
            if (_rdbgValidationTime == null)
            {
                StringValueWrapper boolean2DropDownValidationTimeTooltip = new StringValueWrapper("");
                
                AdministrativeDocumentTemplateManagementControllerGenerated localThis = this;
                // Only ValueNode ties the group to the model here; the node's current value
                // reaches the buttons through the item creator set next.
                _rdbgValidationTime = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.rdbgValidationTimeFalseText") {
                        Controller = this,
                        Id = "rdbgValidationTime",
                        Name = "rdbgValidationTime",
                        ValueNode = () => Model.SearchCriteria.Value.ValidationTime,
                        HelpText = boolean2DropDownValidationTimeTooltip,
                        Title = boolean2DropDownValidationTimeTooltip
                    };
                localThis._rdbgValidationTime = _rdbgValidationTime;
                // The boolean item creator gets the group, the ValidationTime node, the texts
                // "Yes" and "No", and a resource key for the true option and one for the false
                // option, in that order, so it can build both buttons.
                _rdbgValidationTime.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgValidationTime, Model.SearchCriteria.Value.ValidationTime, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.rdbgValidationTimeTrueText", "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.rdbgValidationTimeFalseText");
                MVCViewElementNodeIdentifier nid = null;
                nid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ValidationTime);
                nid.Name = "rdbgValidationTime";
                // As with the text boxes, the model node's NodeId is pointed at the identifier
                // named after this group.
                Model.SearchCriteria.Value.ValidationTime.NodeId = nid;
                nid.Label = new StringValueWrapper("ValidationTime");
                MVCViewLabel lbl = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgValidationTime") {
                        Id = "ValidationTimeLabel",
                        Controller = this,
                        Text = nid.Label
                    };
                _rdbgValidationTime.AssociatedLabel = lbl;
                // Stored in ViewData under "rdbgValidationTime", the same key as its Id and Name.
                this.ViewData["rdbgValidationTime"] = _rdbgValidationTime;
            }
        }
    }
}
