/*
 * Builds, on demand, the search-form controls of a bulk-action page: one text box for a template
 * name and three Yes/No radio groups, each bound to a node under Model.SearchCriteria.Value. Each
 * Initialize method runs the same sequence. It creates the control only while its backing field is
 * null, binds the control to its model node, and stores a node identifier on that node with the
 * control name and label text. It then attaches a label control and publishes the control in
 * ViewData under its Id. Because the backing fields persist, a repeated call does nothing, and
 * Model with SearchCriteria.Value must be set before any call.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// The generated controller for view AdministrativeDocumentTemplateManagementBulkAction
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        public virtual void InitializeDossierTemplateNameElement()
        {
            // The null check makes the method idempotent: later calls keep the first instance and
            // its ViewData entry, even if the model node has since changed.
            if (_txtDossierTemplateName == null)
            {
                // One wrapper instance is assigned to both HelpText and Title, so both show the
                // same empty text.
                StringValueWrapper emptyWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so it re-reads the model path each time it is invoked,
                // while Value holds the node fetched right now. MaxLength = 100 limits the entry
                // to 100 characters.
                _txtDossierTemplateName = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.txtDossierTemplateName")
                {
                    Controller = this, 
                    Id = "txtDossierTemplateName", 
                    Name = "txtDossierTemplateName", 
                    ValueNode = () => this.Model.SearchCriteria.Value.DossierTemplateName,
                    HelpText = emptyWrapper, 
                    Title = emptyWrapper, 
                    Value = this.Model.SearchCriteria.Value.DossierTemplateName, 
                    MaxLength = 100
                };

                // The identifier wraps the same model node that the text box is bound to.
                var mVCViewElementNodeIdentifier_1 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.DossierTemplateName);
                // Giving the identifier the same Name as the control's Id and Name, then storing
                // it in NodeId, lets the model node itself carry the control name and label.
                mVCViewElementNodeIdentifier_1.Name = "txtDossierTemplateName"; this.Model.SearchCriteria.Value.DossierTemplateName.NodeId = mVCViewElementNodeIdentifier_1;
                mVCViewElementNodeIdentifier_1.Label = new StringValueWrapper("Dossier Template Name");
                // The label's Text is the same wrapper instance as the identifier's Label, so both
                // read "Dossier Template Name". The label reuses the text box's key string.
                MVCViewLabel mVCViewLabel_1 = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.txtDossierTemplateName") { 
                    Id = "DossierTemplateNameLabel",
                    Controller = this,
                    Text = mVCViewElementNodeIdentifier_1.Label
                };
                this._txtDossierTemplateName.AssociatedLabel = mVCViewLabel_1;
                // The ViewData key equals the control Id, so a view looking up
                // "txtDossierTemplateName" receives this instance with its label attached.
                ViewData["txtDossierTemplateName"] = _txtDossierTemplateName;

            }
        }
        public virtual void InitializeValidationTimeElement()
        {
            // Same lazy guard as the text box: a second call leaves the existing group untouched.
            if (_rdbgValidationTime == null)
            {
                StringValueWrapper emptyWrapper = new StringValueWrapper("");
                // Unlike the text box, no Value is set here; the group reaches its model node only
                // through ValueNode and the item creator below.
                _rdbgValidationTime = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgValidationTimeFalseText")
                {
                    Controller = this, 
                    Id = "rdbgValidationTime", 
                    Name = "rdbgValidationTime", 
                    ValueNode = () => this.Model.SearchCriteria.Value.ValidationTime,
                    HelpText = emptyWrapper, 
                    Title = emptyWrapper
                };

                // ItemCreator is assigned after construction because the creator takes the
                // finished group instance, which cannot be referenced inside its own object
                // initializer. By position, "Yes" pairs with the TrueText key and "No" with the
                // FalseText key.
                _rdbgValidationTime.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgValidationTime, Model.SearchCriteria.Value.ValidationTime, 
                    new StringValueWrapper("Yes"), 
                    new StringValueWrapper("No"), 
                    "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgValidationTimeTrueText",
                    "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgValidationTimeFalseText" );
                var mVCViewElementNodeIdentifier_2 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.ValidationTime);
                // As with the text box, the node receives an identifier whose Name matches the
                // group's Id.
                mVCViewElementNodeIdentifier_2.Name = "rdbgValidationTime"; this.Model.SearchCriteria.Value.ValidationTime.NodeId = mVCViewElementNodeIdentifier_2;
                // This label text is the raw property name, with no spaces.
                mVCViewElementNodeIdentifier_2.Label = new StringValueWrapper("ValidationTime");
                // This label uses the base key without the True/False suffix that the group and
                // its items use.
                MVCViewLabel mVCViewLabel_2 = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgValidationTime") { 
                    Id = "ValidationTimeLabel",
                    Controller = this,
                    Text = mVCViewElementNodeIdentifier_2.Label
                };
                this._rdbgValidationTime.AssociatedLabel = mVCViewLabel_2;
                // Published under "rdbgValidationTime", the same string as the group's Id and
                // Name.
                ViewData["rdbgValidationTime"] = _rdbgValidationTime;

            }
        }
        public virtual void InitializePeriodicityElement()
        {
            // Follows the same guard and build order as the ValidationTime group, with Periodicity
            // in place of ValidationTime.
            if (_rdbgPeriodicity == null)
            {
                StringValueWrapper emptyWrapper = new StringValueWrapper("");
                _rdbgPeriodicity = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgPeriodicityFalseText")
                {
                    Controller = this, 
                    Id = "rdbgPeriodicity", 
                    Name = "rdbgPeriodicity", 
                    ValueNode = () => this.Model.SearchCriteria.Value.Periodicity,
                    HelpText = emptyWrapper, 
                    Title = emptyWrapper
                };

                // The creator receives the Periodicity node directly, while the group's ValueNode
                // lambda resolves the same path when it is invoked.
                _rdbgPeriodicity.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgPeriodicity, Model.SearchCriteria.Value.Periodicity, 
                    new StringValueWrapper("Yes"), 
                    new StringValueWrapper("No"), 
                    "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgPeriodicityTrueText",
                    "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgPeriodicityFalseText" );
                var mVCViewElementNodeIdentifier_3 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Periodicity);
                // Setting NodeId here overwrites any identifier the Periodicity node already had.
                mVCViewElementNodeIdentifier_3.Name = "rdbgPeriodicity"; this.Model.SearchCriteria.Value.Periodicity.NodeId = mVCViewElementNodeIdentifier_3;
                mVCViewElementNodeIdentifier_3.Label = new StringValueWrapper("Periodicity");
                MVCViewLabel mVCViewLabel_3 = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgPeriodicity") { 
                    Id = "PeriodicityLabel",
                    Controller = this,
                    Text = mVCViewElementNodeIdentifier_3.Label
                };
                this._rdbgPeriodicity.AssociatedLabel = mVCViewLabel_3;
                // Stored under "rdbgPeriodicity" for the view.
                ViewData["rdbgPeriodicity"] = _rdbgPeriodicity;

            }
        }
        public virtual void InitializeSpecificLanguageElement()
        {
            // Same pattern a third time, for SpecificLanguage; keep the Id, Name, node identifier
            // Name and ViewData key identical when changing any of them.
            if (_rdbgSpecificLanguage == null)
            {
                StringValueWrapper emptyWrapper = new StringValueWrapper("");
                _rdbgSpecificLanguage = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgSpecificLanguageFalseText")
                {
                    Controller = this, 
                    Id = "rdbgSpecificLanguage", 
                    Name = "rdbgSpecificLanguage", 
                    ValueNode = () => this.Model.SearchCriteria.Value.SpecificLanguage,
                    HelpText = emptyWrapper, 
                    Title = emptyWrapper
                };

                // The creator is bound to the SpecificLanguage node and to the matching TrueText
                // and FalseText keys.
                _rdbgSpecificLanguage.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgSpecificLanguage, Model.SearchCriteria.Value.SpecificLanguage, 
                    new StringValueWrapper("Yes"), 
                    new StringValueWrapper("No"), 
                    "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgSpecificLanguageTrueText",
                    "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgSpecificLanguageFalseText" );
                var mVCViewElementNodeIdentifier_4 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.SpecificLanguage);
                mVCViewElementNodeIdentifier_4.Name = "rdbgSpecificLanguage"; this.Model.SearchCriteria.Value.SpecificLanguage.NodeId = mVCViewElementNodeIdentifier_4;
                // As with the other radio groups, the label text is the raw property name.
                mVCViewElementNodeIdentifier_4.Label = new StringValueWrapper("SpecificLanguage");
                MVCViewLabel mVCViewLabel_4 = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.rdbgSpecificLanguage") { 
                    Id = "SpecificLanguageLabel",
                    Controller = this,
                    Text = mVCViewElementNodeIdentifier_4.Label
                };
                this._rdbgSpecificLanguage.AssociatedLabel = mVCViewLabel_4;
                // After this the group is reachable from the view under "rdbgSpecificLanguage",
                // and further calls leave it unchanged.
                ViewData["rdbgSpecificLanguage"] = _rdbgSpecificLanguage;

            }
        }
    }
}
