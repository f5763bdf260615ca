/*
 * Builds the text-box search fields of the opportunity dossier bulk-action screen, each bound to
 * one property of Model.SearchCriteria.Value. Every Initialize method follows the same path. It
 * creates the box only while its backing field is null, wraps the bound model node in a node
 * identifier and writes that identifier back onto the node. It then attaches a label whose text is
 * the identifier's label and publishes the box in ViewData under its id. Model and
 * SearchCriteria.Value must be populated first, and two methods bind the same property, so their
 * call order decides that property's final identifier.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Core;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Provider;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Util;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    /// <summary>
    /// Bulk Search Controller for the OpportunityDossier Business Line
    /// </summary>
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
    {
        #region Generation Section
        #region Search Conjunct #1 (common)
        /// <summary>
        /// Builds the basic all-words box, the only box in this group that also registers a
        /// key-press trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The null check makes the method idempotent: a second call keeps the first box and
            // does not rebuild it, refresh its Value or rewrite ViewData.
            if (this._txtAllWords2Search == null)
            {
                // One wrapper instance serves as both HelpText and Title, so both start empty and
                // refer to the same object.
                StringValueWrapper defaultValue = new StringValueWrapper("");
                var panel = this;
                // ValueNode is a lambda, so it reads Model.SearchCriteria.Value.AllWords2Search
                // each time it is invoked, whereas Value holds the node present at this moment. If
                // the criteria object is later replaced, the two can refer to different nodes.
                // MaxLength caps entry at 80 characters.
                this._txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => {return Model.SearchCriteria.Value.AllWords2Search;},
                    HelpText = defaultValue,
                    Title = defaultValue,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                // The identifier wraps the same model node the box displays, and its Name is set
                // to the box's Id.
                var _txtAllWords2SearchNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchNodeIdentifier.Name = "txtAllWords2Search";
                // Writing the identifier onto the node lets code that holds only the model node
                // reach its element name and label.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchNodeIdentifier;
                // The label must be set on the identifier before the label element is built,
                // because the element's Text takes this very wrapper object. Setting it afterwards
                // would leave Text holding whatever Label held before.
                _txtAllWords2SearchNodeIdentifier.Label = new StringValueWrapper("...all these words");
                var _txtAllWords2SearchLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = _txtAllWords2SearchNodeIdentifier.Label
                };
                // Only the box goes into ViewData; the label element is reachable solely through
                // AssociatedLabel.
                this._txtAllWords2Search.AssociatedLabel = _txtAllWords2SearchLabel;
                
                // The ViewData key equals the box's Id and Name, so a view can fetch the element
                // by the same name it renders.
                ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // Adds an MVCViewElementFormEnterKeyPressedTrigger to OnKeyPress, aimed at the id
                // GetId returns for btnGoButton. The advanced all-words box gets no such trigger.
                this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
             }
        }
        
        /// <summary>
        /// Builds a second box over the same AllWords2Search property, with its own Id, ViewData
        /// key, identifier and label element, so both boxes edit one value.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (this._txtAllWords2SearchAdvanced == null)
            {
                StringValueWrapper defaultValue = new StringValueWrapper("");
                var panel = this;
                this._txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => {return Model.SearchCriteria.Value.AllWords2Search;},
                    HelpText = defaultValue,
                    Title = defaultValue,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                var _txtAllWords2SearchAdvancedNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchAdvancedNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                // This replaces any NodeId set by InitializeAllWords2SearchElement, so the shared
                // node reports the identifier of whichever method ran last. For example, calling
                // the basic method and then this one leaves the node's identifier Name as
                // txtAllWords2SearchAdvanced.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchAdvancedNodeIdentifier;
                _txtAllWords2SearchAdvancedNodeIdentifier.Label = new StringValueWrapper("...all these words");
                var _txtAllWords2SearchAdvancedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = _txtAllWords2SearchAdvancedNodeIdentifier.Label
                };
                this._txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvancedLabel;
                
                // Stored under its own key, so both all-words boxes coexist in ViewData even
                // though they share one model node.
                ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
             }
        }
        
        /// <summary>
        /// Same lazy pattern applied to UniqueIdentifier, with a 100-character limit and no
        /// key-press trigger.
        /// </summary>
        public virtual void InitializeUniqueIdentifierElement()
        {
            if (this._txtUniqueIdentifier == null)
            {
                StringValueWrapper defaultValue = new StringValueWrapper("");
                var panel = this;
                this._txtUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtUniqueIdentifier")
                {
                    Controller = this,
                    Id = "txtUniqueIdentifier",
                    Name = "txtUniqueIdentifier",
                    ValueNode = () => {return Model.SearchCriteria.Value.UniqueIdentifier;},
                    HelpText = defaultValue,
                    Title = defaultValue,
                    Value = Model.SearchCriteria.Value.UniqueIdentifier,
                    MaxLength = 100
                };
                var _txtUniqueIdentifierNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UniqueIdentifier);
                _txtUniqueIdentifierNodeIdentifier.Name = "txtUniqueIdentifier";
                Model.SearchCriteria.Value.UniqueIdentifier.NodeId = _txtUniqueIdentifierNodeIdentifier;
                // The label text is a literal held in one wrapper that both the identifier and the
                // label element share, so this is the single place that sets the caption.
                _txtUniqueIdentifierNodeIdentifier.Label = new StringValueWrapper("Opportunity Dossier Unique Indentifier");
                var _txtUniqueIdentifierLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtUniqueIdentifier")
                {
                    Id = "UniqueIdentifierLabel",
                    Controller = this,
                    Text = _txtUniqueIdentifierNodeIdentifier.Label
                };
                this._txtUniqueIdentifier.AssociatedLabel = _txtUniqueIdentifierLabel;
                
                ViewData["txtUniqueIdentifier"] = this._txtUniqueIdentifier;
             }
        }
        
        /// <summary>
        /// Reference box: same lazy build, 100-character cap and no key-press trigger; it binds
        /// Model.SearchCriteria.Value.Reference.
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            if (this._txtReference == null)
            {
                StringValueWrapper defaultValue = new StringValueWrapper("");
                var panel = this;
                this._txtReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtReference")
                {
                    Controller = this,
                    Id = "txtReference",
                    Name = "txtReference",
                    ValueNode = () => {return Model.SearchCriteria.Value.Reference;},
                    HelpText = defaultValue,
                    Title = defaultValue,
                    Value = Model.SearchCriteria.Value.Reference,
                    MaxLength = 100
                };
                var _txtReferenceNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference);
                _txtReferenceNodeIdentifier.Name = "txtReference";
                Model.SearchCriteria.Value.Reference.NodeId = _txtReferenceNodeIdentifier;
                // The identifier's Label is assigned after NodeId is written, so anything reading
                // the node's label between these two lines would see none.
                _txtReferenceNodeIdentifier.Label = new StringValueWrapper("Opportunity Dossier Reference");
                var _txtReferenceLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtReference")
                {
                    Id = "ReferenceLabel",
                    Controller = this,
                    Text = _txtReferenceNodeIdentifier.Label
                };
                this._txtReference.AssociatedLabel = _txtReferenceLabel;
                
                ViewData["txtReference"] = this._txtReference;
             }
        }
        
        /// <summary>
        /// Name box: the bound model property is Name while the caption set below reads as a title,
        /// so searches typed here filter on Name.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (this._txtName == null)
            {
                StringValueWrapper defaultValue = new StringValueWrapper("");
                var panel = this;
                this._txtName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => {return Model.SearchCriteria.Value.Name;},
                    HelpText = defaultValue,
                    Title = defaultValue,
                    Value = Model.SearchCriteria.Value.Name,
                    MaxLength = 100
                };
                var _txtNameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                _txtNameNodeIdentifier.Name = "txtName";
                Model.SearchCriteria.Value.Name.NodeId = _txtNameNodeIdentifier;
                // The element id and ViewData key stay txtName even though the visible caption
                // differs from the property name.
                _txtNameNodeIdentifier.Label = new StringValueWrapper("Opportunity Dossier Title");
                var _txtNameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = _txtNameNodeIdentifier.Label
                };
                this._txtName.AssociatedLabel = _txtNameLabel;
                
                // Until this runs, ViewData has no txtName entry, and a view reading that key gets
                // null rather than a box.
                ViewData["txtName"] = this._txtName;
             }
        }
        #endregion
        #endregion
    }
}
