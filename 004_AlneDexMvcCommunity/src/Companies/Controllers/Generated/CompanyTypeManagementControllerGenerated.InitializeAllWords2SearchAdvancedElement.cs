/*
 * Lazily builds the text boxes for five search-criteria inputs of the company type management
 * screen, one method per input, each tied to a property of Model.SearchCriteria.Value. Every
 * method follows the same path: construct a text box, bind its value and a value-reading lambda to
 * the model property, cache the box in a controller field, link the model property and a node
 * identifier both ways, attach a label, and publish the box in ViewData. Model and its
 * SearchCriteria must be set before any of these methods runs. Because of the null check on the
 * cached field, each call after the first does nothing.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Windows;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
    {
        /// <summary>
        /// Can be called repeatedly. Only the first call builds anything, and later calls leave the
        /// existing box, its label and its ViewData entry as they are.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if ((_txtAllWords2SearchAdvanced == null))
            {
                // The same wrapper, built from an empty string, is given to both HelpText and
                // Title below.
                StringValueWrapper lwHelpText = new StringValueWrapper("");
                CompanyTypeManagementControllerGenerated lcController = this;
                // The constructor key joins three literal parts into
                // Community.Companies.CompanyTypeManagement.txtAllWords2SearchAdvanced, and the
                // label built below uses the same key.
                MVCViewTextBox lcElement = new MVCViewTextBox(("Community." +
                                "Companies.CompanyTypeManagement." +
                                "txtAllWords2SearchAdvanced"));
                lcElement.Controller = this;
                // Id, Name and the ViewData key set at the end all use the same string, so one
                // name finds the box whichever of them is used.
                lcElement.Id = "txtAllWords2SearchAdvanced";
                lcElement.Name = "txtAllWords2SearchAdvanced";
                // ValueNode reads the model property each time it is invoked, while Value below is
                // assigned once from the property as it stands now. If SearchCriteria.Value is
                // replaced later, only ValueNode reaches the new one.
                lcElement.ValueNode = (() => 
                {
                    return this.Model.SearchCriteria.Value.AllWords2Search;
                });
                lcElement.HelpText = lwHelpText;
                lcElement.Title = lwHelpText;
                lcElement.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                // The limit is 80 characters for the all-words box, while the other four boxes in
                // this class use 100.
                lcElement.MaxLength = 80;
                // The field is set before the node identifier and label are built. If a later step
                // throws, the next call finds the field non-null and skips the remaining steps.
                lcController._txtAllWords2SearchAdvanced = lcElement;
                MVCViewElementNodeIdentifier lcViewElementNodeIdentifier = null;
                // The identifier is built around the model property and then stored back on it as
                // NodeId, so the model value and the element name each point at the other.
                lcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                lcViewElementNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = lcViewElementNodeIdentifier;
                // The label element shows this text, because its Text is assigned this same
                // wrapper rather than a new one.
                lcViewElementNodeIdentifier.Label = new StringValueWrapper("...all these words");
                MVCViewLabel lcAssociatedLabelElement = new MVCViewLabel(("Community." +
                        "Companies.CompanyTypeManagement." +
                        "txtAllWords2SearchAdvanced"));
                // The label Id drops the txt prefix and appends Label, so
                // txtAllWords2SearchAdvanced gives AllWords2SearchAdvancedLabel; the other four
                // boxes follow the same pattern.
                lcAssociatedLabelElement.Id = "AllWords2SearchAdvancedLabel";
                lcAssociatedLabelElement.Controller = this;
                lcAssociatedLabelElement.Text = lcViewElementNodeIdentifier.Label;
                _txtAllWords2SearchAdvanced.AssociatedLabel = lcAssociatedLabelElement;
                // This step comes last, after every property and the label are set, so the view
                // fetches the box from ViewData with its label already attached.
                this.ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Takes the same steps as the all-words initializer, bound to
        /// SearchCriteria.Value.Reference with a 100-character limit and the label text Reference.
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            if ((_txtReference == null))
            {
                StringValueWrapper lwHelpText = new StringValueWrapper("");
                CompanyTypeManagementControllerGenerated lcController = this;
                MVCViewTextBox lcElement = new MVCViewTextBox(("Community." +
                                "Companies.CompanyTypeManagement." +
                                "txtReference"));
                lcElement.Controller = this;
                lcElement.Id = "txtReference";
                lcElement.Name = "txtReference";
                lcElement.ValueNode = (() => 
                {
                    return this.Model.SearchCriteria.Value.Reference;
                });
                lcElement.HelpText = lwHelpText;
                lcElement.Title = lwHelpText;
                lcElement.Value = this.Model.SearchCriteria.Value.Reference;
                lcElement.MaxLength = 100;
                lcController._txtReference = lcElement;
                MVCViewElementNodeIdentifier lcViewElementNodeIdentifier = null;
                lcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Reference);
                lcViewElementNodeIdentifier.Name = "txtReference";
                this.Model.SearchCriteria.Value.Reference.NodeId = lcViewElementNodeIdentifier;
                lcViewElementNodeIdentifier.Label = new StringValueWrapper("Reference");
                // The text box key is built on CompanyTypeManagement, but this label key is built
                // on CompanyTypeManagementBulkAction; the Name, Description and CompanyTypeProfile
                // labels use the same form.
                MVCViewLabel lcAssociatedLabelElement = new MVCViewLabel(("Community." +
                        "Companies.CompanyTypeManagementBulkAction.txtReference"));
                lcAssociatedLabelElement.Id = "ReferenceLabel";
                lcAssociatedLabelElement.Controller = this;
                lcAssociatedLabelElement.Text = lcViewElementNodeIdentifier.Label;
                _txtReference.AssociatedLabel = lcAssociatedLabelElement;
                // The box is stored under txtReference, which matches the Id and Name set above.
                this.ViewData["txtReference"] = _txtReference;
            }
        }
        
        /// <summary>
        /// Builds the Name search box in the same order, with the label text Name and the label Id
        /// NameLabel.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if ((_txtName == null))
            {
                StringValueWrapper lwHelpText = new StringValueWrapper("");
                CompanyTypeManagementControllerGenerated lcController = this;
                MVCViewTextBox lcElement = new MVCViewTextBox(("Community." +
                                "Companies.CompanyTypeManagement." +
                                "txtName"));
                lcElement.Controller = this;
                lcElement.Id = "txtName";
                lcElement.Name = "txtName";
                lcElement.ValueNode = (() => 
                {
                    return this.Model.SearchCriteria.Value.Name;
                });
                lcElement.HelpText = lwHelpText;
                lcElement.Title = lwHelpText;
                lcElement.Value = this.Model.SearchCriteria.Value.Name;
                lcElement.MaxLength = 100;
                lcController._txtName = lcElement;
                MVCViewElementNodeIdentifier lcViewElementNodeIdentifier = null;
                // As with the other boxes, the identifier and SearchCriteria.Value.Name point at
                // each other once NodeId is set on the next lines.
                lcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
                lcViewElementNodeIdentifier.Name = "txtName";
                this.Model.SearchCriteria.Value.Name.NodeId = lcViewElementNodeIdentifier;
                lcViewElementNodeIdentifier.Label = new StringValueWrapper("Name");
                MVCViewLabel lcAssociatedLabelElement = new MVCViewLabel(("Community." +
                        "Companies.CompanyTypeManagementBulkAction.txtName"));
                lcAssociatedLabelElement.Id = "NameLabel";
                lcAssociatedLabelElement.Controller = this;
                lcAssociatedLabelElement.Text = lcViewElementNodeIdentifier.Label;
                _txtName.AssociatedLabel = lcAssociatedLabelElement;
                this.ViewData["txtName"] = _txtName;
            }
        }
        
        /// <summary>
        /// Builds the Description search box in the same order. Its ValueNode lambda and its Value
        /// both read SearchCriteria.Value.Description.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if ((_txtDescription == null))
            {
                StringValueWrapper lwHelpText = new StringValueWrapper("");
                CompanyTypeManagementControllerGenerated lcController = this;
                MVCViewTextBox lcElement = new MVCViewTextBox(("Community." +
                                "Companies.CompanyTypeManagement." +
                                "txtDescription"));
                lcElement.Controller = this;
                lcElement.Id = "txtDescription";
                lcElement.Name = "txtDescription";
                lcElement.ValueNode = (() => 
                {
                    return this.Model.SearchCriteria.Value.Description;
                });
                lcElement.HelpText = lwHelpText;
                lcElement.Title = lwHelpText;
                lcElement.Value = this.Model.SearchCriteria.Value.Description;
                // This is the same 100-character limit used for Reference, Name and
                // CompanyTypeProfile.
                lcElement.MaxLength = 100;
                lcController._txtDescription = lcElement;
                MVCViewElementNodeIdentifier lcViewElementNodeIdentifier = null;
                lcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Description);
                lcViewElementNodeIdentifier.Name = "txtDescription";
                this.Model.SearchCriteria.Value.Description.NodeId = lcViewElementNodeIdentifier;
                lcViewElementNodeIdentifier.Label = new StringValueWrapper("Description");
                MVCViewLabel lcAssociatedLabelElement = new MVCViewLabel(("Community." +
                        "Companies.CompanyTypeManagementBulkAction.txtDescription"));
                lcAssociatedLabelElement.Id = "DescriptionLabel";
                lcAssociatedLabelElement.Controller = this;
                lcAssociatedLabelElement.Text = lcViewElementNodeIdentifier.Label;
                _txtDescription.AssociatedLabel = lcAssociatedLabelElement;
                this.ViewData["txtDescription"] = _txtDescription;
            }
        }
        
        /// <summary>
        /// Builds the CompanyTypeProfile search box. The label text is the property name as
        /// written, with no spaces added.
        /// </summary>
        public virtual void InitializeCompanyTypeProfileElement()
        {
            if ((_txtCompanyTypeProfile == null))
            {
                StringValueWrapper lwHelpText = new StringValueWrapper("");
                CompanyTypeManagementControllerGenerated lcController = this;
                MVCViewTextBox lcElement = new MVCViewTextBox(("Community." +
                                "Companies.CompanyTypeManagement." +
                                "txtCompanyTypeProfile"));
                lcElement.Controller = this;
                lcElement.Id = "txtCompanyTypeProfile";
                lcElement.Name = "txtCompanyTypeProfile";
                lcElement.ValueNode = (() => 
                {
                    return this.Model.SearchCriteria.Value.CompanyTypeProfile;
                });
                lcElement.HelpText = lwHelpText;
                lcElement.Title = lwHelpText;
                lcElement.Value = this.Model.SearchCriteria.Value.CompanyTypeProfile;
                lcElement.MaxLength = 100;
                lcController._txtCompanyTypeProfile = lcElement;
                MVCViewElementNodeIdentifier lcViewElementNodeIdentifier = null;
                lcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CompanyTypeProfile);
                lcViewElementNodeIdentifier.Name = "txtCompanyTypeProfile";
                this.Model.SearchCriteria.Value.CompanyTypeProfile.NodeId = lcViewElementNodeIdentifier;
                lcViewElementNodeIdentifier.Label = new StringValueWrapper("CompanyTypeProfile");
                MVCViewLabel lcAssociatedLabelElement = new MVCViewLabel(("Community." +
                        "Companies.CompanyTypeManagementBulkAction.txtCompanyTypeProfile"));
                lcAssociatedLabelElement.Id = "CompanyTypeProfileLabel";
                lcAssociatedLabelElement.Controller = this;
                lcAssociatedLabelElement.Text = lcViewElementNodeIdentifier.Label;
                _txtCompanyTypeProfile.AssociatedLabel = lcAssociatedLabelElement;
                // None of the five methods calls another, so the caller must invoke each one whose
                // box the view needs.
                this.ViewData["txtCompanyTypeProfile"] = _txtCompanyTypeProfile;
            }
        }
    }
}
