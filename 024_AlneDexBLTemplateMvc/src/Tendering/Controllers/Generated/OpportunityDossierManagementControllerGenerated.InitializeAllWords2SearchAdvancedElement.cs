/*
 * Builds the advanced-search text boxes of the opportunity dossier management controller, each
 * bound to one field of the search criteria and paired with a label. Each method follows the same
 * sequence: create the box once, bind it to a criteria property both as a deferred accessor and as
 * a value read now, create a node identifier that is written back onto that property as its
 * NodeId, build a label that shares the identifier's label text, and store the box in ViewData
 * under its name. All of them read this.Model.SearchCriteria.Value, so the model and its criteria
 * must be populated before any of them runs. They share only their backing fields and ViewData, so
 * they can be called in any order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.ComponentModel;
    using System.Web;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Entity;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    /// <summary>
    ///   <para> BusinessLine name = Tendering  </para>
    ///   <para>  Session name = SEARCH_OpportunityDossierSearch  </para>
    /// </summary>
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementModel>
    {

        /// <summary>
        ///  Initialize the element 'txtAllWords2SearchAdvanced' in the controller
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null check makes the method idempotent: a later call returns at once, without
            // rebuilding the box, creating a new node identifier or touching ViewData, so the box
            // keeps the state it had after the first call.
            if ((this._txtAllWords2SearchAdvanced == null))
            {
                // This one empty wrapper is given to both HelpText and Title below, so both start
                // blank and refer to the same object.
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagement.txtAllWords2SearchAdvanced");
                _txtAllWords2SearchAdvanced.Controller = this;
                _txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
                _txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                // ValueNode is a lambda, so AllWords2Search is read from the model each time it is
                // invoked; if the criteria object is replaced later, ValueNode follows the new one
                // while Value, set below, keeps the instance read here.
                _txtAllWords2SearchAdvanced.ValueNode = (() => this.Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchAdvanced.HelpText = emptyValueWrapper;
                _txtAllWords2SearchAdvanced.Title = emptyValueWrapper;
                // This is the first line that dereferences Model.SearchCriteria.Value, so a null
                // model, criteria wrapper or value throws a NullReferenceException here.
                _txtAllWords2SearchAdvanced.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                // The all-words box accepts up to 80 characters, while the other four boxes in
                // this class allow 100.
                _txtAllWords2SearchAdvanced.MaxLength = 80;
				MVCViewElementNodeIdentifier mVCViewElementNodeIdentifierClass = null;
				// The identifier wraps the same criteria property the box is bound to, and the
				// empty concatenation leaves its name equal to the box name.
				mVCViewElementNodeIdentifierClass = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				mVCViewElementNodeIdentifierClass.Name = "txtAllWords2SearchAdvanced" + "";

				// Writing the identifier back as NodeId makes the criteria property itself carry
				// this box's name and, once set below, its label.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = mVCViewElementNodeIdentifierClass;
				// Setting the label after the NodeId assignment still reaches the property,
				// because NodeId holds this same identifier object.
				mVCViewElementNodeIdentifierClass.Label = new StringValueWrapper("...all these words");

				MVCViewLabel AllWords2SearchAdvancedLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagement.txtAllWords2SearchAdvanced");
				AllWords2SearchAdvancedLabel.Id = "AllWords2SearchAdvancedLabel";
				AllWords2SearchAdvancedLabel.Controller = this;
				// Text copies the identifier's Label reference, so this line must come after the
				// Label assignment; placed earlier, Text would get whatever Label held before,
				// instead of sharing the "...all these words" wrapper.
				AllWords2SearchAdvancedLabel.Text = mVCViewElementNodeIdentifierClass.Label;
				
				this._txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2SearchAdvancedLabel;
                // ViewData is keyed by the box's Name, "txtAllWords2SearchAdvanced"; the indexer
                // setter stores the entry or replaces any existing one with that key.
                this.ViewData[this._txtAllWords2SearchAdvanced.Name] = this._txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        ///  Initialize the element 'txtUniqueIdentifier' in the controller
        /// </summary>
        public virtual void InitializeUniqueIdentifierElement()
        {
            // Same one-time guard; this and the remaining methods repeat the construction sequence
            // against a different criteria property.
            if ((this._txtUniqueIdentifier == null))
            {
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
                _txtUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagement.txtUniqueIdentifier");
                _txtUniqueIdentifier.Controller = this;
                _txtUniqueIdentifier.Id = "txtUniqueIdentifier";
                _txtUniqueIdentifier.Name = "txtUniqueIdentifier";
                // Here the criteria value is cast to
                // OpportunityDossierSearchQueryParametersModelGenerated before UniqueIdentifier is
                // read; the cast runs each time the lambda is invoked, and a value of another
                // runtime type raises InvalidCastException.
                _txtUniqueIdentifier.ValueNode = (() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier);
                _txtUniqueIdentifier.HelpText = emptyValueWrapper;
                _txtUniqueIdentifier.Title = emptyValueWrapper;
                // The same cast also runs immediately here, so a criteria value of the wrong type
                // fails during initialization, not only when ValueNode is later invoked.
                _txtUniqueIdentifier.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier;
                // Unique identifier input is limited to 100 characters.
                _txtUniqueIdentifier.MaxLength = 100;
				MVCViewElementNodeIdentifier mVCViewElementNodeIdentifierClass = null;
				// The identifier wraps the UniqueIdentifier property of the cast criteria value,
				// the same property ValueNode and Value read.
				mVCViewElementNodeIdentifierClass = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier);
				mVCViewElementNodeIdentifierClass.Name = "txtUniqueIdentifier" + "";

				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier.NodeId = mVCViewElementNodeIdentifierClass;
				mVCViewElementNodeIdentifierClass.Label = new StringValueWrapper("Opportunity Dossier Unique Indentifier");

				MVCViewLabel UniqueIdentifierLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtUniqueIdentifier");
				UniqueIdentifierLabel.Id = "UniqueIdentifierLabel";
				UniqueIdentifierLabel.Controller = this;
				// Label text and the identifier's Label are one wrapper, so changing the wrapper
				// changes both.
				UniqueIdentifierLabel.Text = mVCViewElementNodeIdentifierClass.Label;
				
				this._txtUniqueIdentifier.AssociatedLabel = UniqueIdentifierLabel;
                // Stored in ViewData under "txtUniqueIdentifier", the Name set above.
                this.ViewData[this._txtUniqueIdentifier.Name] = this._txtUniqueIdentifier;
            }
        }
        
        /// <summary>
        ///  Initialize the element 'txtReference' in the controller
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            // One-time guard for the reference box; a repeat call leaves the existing box and its
            // ViewData entry as they are.
            if ((this._txtReference == null))
            {
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
                _txtReference = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagement.txtReference");
                _txtReference.Controller = this;
                _txtReference.Id = "txtReference";
                _txtReference.Name = "txtReference";
                // Deferred accessor for the Reference criterion, cast the same way as for the
                // unique identifier.
                _txtReference.ValueNode = (() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Reference);
                _txtReference.HelpText = emptyValueWrapper;
                _txtReference.Title = emptyValueWrapper;
                // Reference is read once here for the initial value; ValueNode reads it again on
                // each call.
                _txtReference.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Reference;
                _txtReference.MaxLength = 100;
				MVCViewElementNodeIdentifier mVCViewElementNodeIdentifierClass = null;
				mVCViewElementNodeIdentifierClass = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Reference);
				mVCViewElementNodeIdentifierClass.Name = "txtReference" + "";

				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Reference.NodeId = mVCViewElementNodeIdentifierClass;
				// Assigned after NodeId, so the Reference property sees this label through the
				// shared identifier.
				mVCViewElementNodeIdentifierClass.Label = new StringValueWrapper("Opportunity Dossier Reference");

				MVCViewLabel ReferenceLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtReference");
				ReferenceLabel.Id = "ReferenceLabel";
				ReferenceLabel.Controller = this;
				// Must follow the Label assignment above so the label shows "Opportunity Dossier
				// Reference".
				ReferenceLabel.Text = mVCViewElementNodeIdentifierClass.Label;
				
				this._txtReference.AssociatedLabel = ReferenceLabel;
                this.ViewData[this._txtReference.Name] = this._txtReference;
            }
        }
        
        /// <summary>
        ///  Initialize the element 'txtName' in the controller
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // One-time guard for the title box, bound to the Name criterion.
            if ((this._txtName == null))
            {
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
                _txtName = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagement.txtName");
                _txtName.Controller = this;
                _txtName.Id = "txtName";
                _txtName.Name = "txtName";
                // Name in this lambda is the criteria property, not the box's own Name property,
                // which is set to "txtName" above.
                _txtName.ValueNode = (() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name);
                _txtName.HelpText = emptyValueWrapper;
                _txtName.Title = emptyValueWrapper;
                _txtName.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name;
                // Title input is limited to 100 characters.
                _txtName.MaxLength = 100;
				MVCViewElementNodeIdentifier mVCViewElementNodeIdentifierClass = null;
				mVCViewElementNodeIdentifierClass = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name);
				mVCViewElementNodeIdentifierClass.Name = "txtName" + "";

				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name.NodeId = mVCViewElementNodeIdentifierClass;
				mVCViewElementNodeIdentifierClass.Label = new StringValueWrapper("Opportunity Dossier Title");

				MVCViewLabel NameLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtName");
				NameLabel.Id = "NameLabel";
				NameLabel.Controller = this;
				NameLabel.Text = mVCViewElementNodeIdentifierClass.Label;
				
				this._txtName.AssociatedLabel = NameLabel;
                // Stored in ViewData under "txtName".
                this.ViewData[this._txtName.Name] = this._txtName;
            }
        }
        
        /// <summary>
        ///  Initialize the element 'txtDescription' in the controller
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            // One-time guard for the description box, the last criterion set up in this class.
            if ((this._txtDescription == null))
            {
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
                _txtDescription = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagement.txtDescription");
                _txtDescription.Controller = this;
                _txtDescription.Id = "txtDescription";
                _txtDescription.Name = "txtDescription";
                // Deferred accessor to the Description criterion through the same cast, so it also
                // depends on the criteria's runtime type.
                _txtDescription.ValueNode = (() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Description);
                _txtDescription.HelpText = emptyValueWrapper;
                _txtDescription.Title = emptyValueWrapper;
                _txtDescription.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Description;
                // Description input is limited to 100 characters.
                _txtDescription.MaxLength = 100;
				MVCViewElementNodeIdentifier mVCViewElementNodeIdentifierClass = null;
				mVCViewElementNodeIdentifierClass = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Description);
				mVCViewElementNodeIdentifierClass.Name = "txtDescription" + "";

				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Description.NodeId = mVCViewElementNodeIdentifierClass;
				mVCViewElementNodeIdentifierClass.Label = new StringValueWrapper("Opportunity Dossier Description");

				MVCViewLabel DescriptionLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtDescription");
				DescriptionLabel.Id = "DescriptionLabel";
				DescriptionLabel.Controller = this;
				// Shares the identifier's wrapper, so this must follow the Label assignment above.
				DescriptionLabel.Text = mVCViewElementNodeIdentifierClass.Label;
				
				this._txtDescription.AssociatedLabel = DescriptionLabel;
                // Stored in ViewData under "txtDescription"; as with the other boxes, only the
                // first successful call adds the entry.
                this.ViewData[this._txtDescription.Name] = this._txtDescription;
            }
        }
    }
}
