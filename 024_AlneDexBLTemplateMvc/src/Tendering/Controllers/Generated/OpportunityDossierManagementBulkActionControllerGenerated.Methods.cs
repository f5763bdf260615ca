/*
 * Builds the view elements for the search-criteria fields of the opportunity dossier bulk-action
 * screen: four text boxes and one date-time box. Each initializer follows the same steps. It
 * checks its backing field and does nothing if the element already exists. Otherwise it creates
 * the element bound to the matching SearchCriteria.Value property, attaches a node identifier
 * holding the display label to that model property, and builds a label element that reuses that
 * label. Last, it stores the element in ViewData under its Id. The initializers do not call one
 * another, so they can run in any order, but each one dereferences Model.SearchCriteria.Value,
 * which must be populated first.
 */
using System;
using System.ServiceModel;
using System.Web;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Command;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filter;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Entities;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Azure.Storage;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using ppp = AlneDex.ProcurementProcedureProfile.Engine;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.DataTypes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Command;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filter;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;

using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Types;
using AlneDex.Services.Marketplace.Contracts;

using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.CommonBusiness.Mvc;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Types;
using AlneDex.Services.Marketplace.Contracts;

using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
    {
        #region Methods

        #region Element initializators
        /// <summary>
        /// Creates the description filter text box and its label on the first call; later calls
        /// leave the existing element untouched.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            // The backing field is assigned inside this block, so the guard turns every later call
            // into a no-op. Resetting the field to null is the only way to rebuild the element,
            // and ViewData["txtDescription"] is overwritten when that happens.
            if (this._txtDescription == null)
            {
                // The title and help text share one wrapper with an empty string. The caption the
                // user sees comes from the node identifier's label set further down.
                StringValueWrapper txtDescriptionTitleWrapper = new StringValueWrapper("");
                // self is just another reference to this; it is used only for the field assignment
                // below.
                OpportunityDossierManagementBulkActionControllerGenerated self = this;
                // The constructor argument is a dotted key made of business line, screen and
                // element id. The label below is built with the same key.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox entity = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtDescription");
                entity.Controller = this;
                entity.Id = "txtDescription";
                entity.Name = "txtDescription";

                // ValueNode is a lambda, so the property path is evaluated each time it is
                // invoked. The Value assignment below reads the property once, at initialization.
                // If SearchCriteria.Value is later replaced, the lambda follows the new object
                // while Value keeps the old one.
                entity.ValueNode = () => base.Model.SearchCriteria.Value.Description;

                entity.HelpText = txtDescriptionTitleWrapper;
                entity.Title = txtDescriptionTitleWrapper;
                entity.Value = base.Model.SearchCriteria.Value.Description;
                // Caps the description filter at 100 characters, the same limit the other three
                // text boxes use.
                entity.MaxLength = 100;
                // The field is set before the identifier and label are attached. From here on the
                // guard treats the element as existing, even though the rest of the block is still
                // running.
                self._txtDescription = entity;

                INodeIdentifier nid;
                nid = null;
                // The identifier wraps the model property itself, not the view element. Its Name
                // matches the element's Id, which ties the two together.
                nid = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.Description);
                nid.Name = "txtDescription";
                // The identifier is stored on the model property, so the name and label can be
                // reached from the model node as well as from the view element.
                base.Model.SearchCriteria.Value.Description.NodeId = nid;
                // This fixed English text is the field's visible caption. It differs from the
                // property name ("Opportunity Dossier Description" for Description).
                nid.Label = new StringValueWrapper("Opportunity Dossier Description");

                // The variable is named dateBoxLabel even though it labels a text box. Its Id is
                // the property name plus "Label", here "DescriptionLabel".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel dateBoxLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtDescription");
                dateBoxLabel.Id = "DescriptionLabel";
                dateBoxLabel.Controller = this;
                // The label shows the same wrapper object that was assigned to nid.Label.
                dateBoxLabel.Text = nid.Label;

                this._txtDescription.AssociatedLabel = dateBoxLabel;
                // The ViewData key equals the element Id, so the view looks up the element under
                // "txtDescription".
                this.ViewData["txtDescription"] = this._txtDescription;
            }
        }
        /// <summary>
        /// Same steps as the description initializer, but for the procedure profile filter. The
        /// visible caption here is "Type".
        /// </summary>
        public virtual void InitializeProcedureProfileLabelElement()
        {
            if (this._txtProcedureProfileLabel == null)
            {
                StringValueWrapper txtProcedureProfileLabelTitleWrapper = new StringValueWrapper("");
                OpportunityDossierManagementBulkActionControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox entity = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtProcedureProfileLabel");
                entity.Controller = this;
                entity.Id = "txtProcedureProfileLabel";
                entity.Name = "txtProcedureProfileLabel";

                // Deferred lookup of ProcedureProfileLabel. The Value assignment below takes a
                // one-time read of the same property.
                entity.ValueNode = () => base.Model.SearchCriteria.Value.ProcedureProfileLabel;

                entity.HelpText = txtProcedureProfileLabelTitleWrapper;
                entity.Title = txtProcedureProfileLabelTitleWrapper;
                entity.Value = base.Model.SearchCriteria.Value.ProcedureProfileLabel;
                entity.MaxLength = 100;
                self._txtProcedureProfileLabel = entity;

                INodeIdentifier nid;
                nid = null;
                nid = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.ProcedureProfileLabel);
                nid.Name = "txtProcedureProfileLabel";
                base.Model.SearchCriteria.Value.ProcedureProfileLabel.NodeId = nid;
                // The caption "Type" does not match the property name ProcedureProfileLabel, so
                // search on the caption, not the property, when looking for where this field
                // appears.
                nid.Label = new StringValueWrapper("Type");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel dateBoxLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtProcedureProfileLabel");
                // Label Id "ProcedureProfileLabelLabel" follows the property-name-plus-"Label"
                // rule, which doubles the word here.
                dateBoxLabel.Id = "ProcedureProfileLabelLabel";
                dateBoxLabel.Controller = this;
                dateBoxLabel.Text = nid.Label;

                this._txtProcedureProfileLabel.AssociatedLabel = dateBoxLabel;
                this.ViewData["txtProcedureProfileLabel"] = this._txtProcedureProfileLabel;
            }
        }
        /// <summary>
        /// Builds the managing-authority company name filter text box. Its visible caption is
        /// "Buyer".
        /// </summary>
        public virtual void InitializeManagingAuthorityCompanyNameElement()
        {
            if (this._txtManagingAuthorityCompanyName == null)
            {
                StringValueWrapper txtManagingAuthorityCompanyNameTitleWrapper = new StringValueWrapper("");
                OpportunityDossierManagementBulkActionControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox entity = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtManagingAuthorityCompanyName");
                entity.Controller = this;
                entity.Id = "txtManagingAuthorityCompanyName";
                entity.Name = "txtManagingAuthorityCompanyName";

                // Binds lazily to ManagingAuthorityCompanyName on the search criteria.
                entity.ValueNode = () => base.Model.SearchCriteria.Value.ManagingAuthorityCompanyName;

                entity.HelpText = txtManagingAuthorityCompanyNameTitleWrapper;
                entity.Title = txtManagingAuthorityCompanyNameTitleWrapper;
                entity.Value = base.Model.SearchCriteria.Value.ManagingAuthorityCompanyName;
                entity.MaxLength = 100;
                self._txtManagingAuthorityCompanyName = entity;

                INodeIdentifier nid;
                nid = null;
                nid = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.ManagingAuthorityCompanyName);
                nid.Name = "txtManagingAuthorityCompanyName";
                base.Model.SearchCriteria.Value.ManagingAuthorityCompanyName.NodeId = nid;
                // The caption "Buyer" is unrelated to the property name, and it is the only text
                // the label shows.
                nid.Label = new StringValueWrapper("Buyer");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel dateBoxLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtManagingAuthorityCompanyName");
                dateBoxLabel.Id = "ManagingAuthorityCompanyNameLabel";
                dateBoxLabel.Controller = this;
                dateBoxLabel.Text = nid.Label;

                this._txtManagingAuthorityCompanyName.AssociatedLabel = dateBoxLabel;
                // Stored under "txtManagingAuthorityCompanyName", the same string as the element
                // Id and the identifier Name.
                this.ViewData["txtManagingAuthorityCompanyName"] = this._txtManagingAuthorityCompanyName;
            }
        }
        /// <summary>
        /// Builds the location filter text box. Here the property name, the caption and the label
        /// Id stem all read "Location".
        /// </summary>
        public virtual void InitializeLocationElement()
        {
            if (this._txtLocation == null)
            {
                StringValueWrapper txtLocationTitleWrapper = new StringValueWrapper("");
                OpportunityDossierManagementBulkActionControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox entity = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtLocation");
                entity.Controller = this;
                entity.Id = "txtLocation";
                entity.Name = "txtLocation";

                // Deferred lookup of Location, evaluated whenever the element invokes it.
                entity.ValueNode = () => base.Model.SearchCriteria.Value.Location;

                entity.HelpText = txtLocationTitleWrapper;
                entity.Title = txtLocationTitleWrapper;
                entity.Value = base.Model.SearchCriteria.Value.Location;
                // The 100-character limit matches the other three text boxes.
                entity.MaxLength = 100;
                self._txtLocation = entity;

                INodeIdentifier nid;
                nid = null;
                nid = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.Location);
                nid.Name = "txtLocation";
                base.Model.SearchCriteria.Value.Location.NodeId = nid;
                // The caption matches the property name, unlike the "Type" and "Buyer" fields.
                nid.Label = new StringValueWrapper("Location");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel dateBoxLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtLocation");
                dateBoxLabel.Id = "LocationLabel";
                dateBoxLabel.Controller = this;
                dateBoxLabel.Text = nid.Label;

                this._txtLocation.AssociatedLabel = dateBoxLabel;
                this.ViewData["txtLocation"] = this._txtLocation;
            }
        }
        /// <summary>
        /// Builds the lower-bound date-time filter for the reply deadline. It differs from the
        /// text-box initializers in three ways: its title wrapper is not empty, it sets no
        /// MaxLength, and it turns on working-hours validation.
        /// </summary>
        public virtual void InitializeReplySubmissionDeadlineFromElement()
        {
            if (this._dtmbReplySubmissionDeadlineFrom == null)
            {
                // Unlike the text boxes, the title and help text here carry the same wording as
                // the caption set on the identifier below.
                StringValueWrapper txtReplySubmissionDeadlineFromTitleWrapper = new StringValueWrapper("Reply Deadline From");
                OpportunityDossierManagementBulkActionControllerGenerated self = this;
                // A date-time box, so the element's value comes from the
                // ReplySubmissionDeadlineFrom property instead of free text.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox entity = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.dtmbReplySubmissionDeadlineFrom");
                entity.Controller = this;
                entity.Id = "dtmbReplySubmissionDeadlineFrom";
                entity.Name = "dtmbReplySubmissionDeadlineFrom";

                // Lazily reads ReplySubmissionDeadlineFrom. Value below takes a one-time read of
                // the same property.
                entity.ValueNode = () => base.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom;

                entity.HelpText = txtReplySubmissionDeadlineFromTitleWrapper;
                entity.Title = txtReplySubmissionDeadlineFromTitleWrapper;
                entity.Value = base.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom;
                self._dtmbReplySubmissionDeadlineFrom = entity;
                // ValidateWorkingHours runs once, when the element is created. It receives the
                // element and a key that spells the model path with underscores
                // (Model_SearchCriteria_ReplySubmissionDeadlineFrom). Its boolean result is
                // wrapped and stored on the element. The field is already assigned at this point,
                // so the method sees the fully configured box.
                _dtmbReplySubmissionDeadlineFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbReplySubmissionDeadlineFrom, "Model_SearchCriteria_ReplySubmissionDeadlineFrom"));

                INodeIdentifier nid;
                nid = null;
                nid = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom);
                nid.Name = "dtmbReplySubmissionDeadlineFrom";
                // As with the text boxes, the identifier goes onto the model property so it
                // carries the name and label.
                base.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.NodeId = nid;
                // Repeats the title text, so the label element and the element's title show the
                // same words.
                nid.Label = new StringValueWrapper("Reply Deadline From");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel dateBoxLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.dtmbReplySubmissionDeadlineFrom");
                // The label Id is "ReplySubmissionDeadlineFromLabel". The prefix "dtmb" is
                // dropped, just as "txt" is dropped for the text boxes.
                dateBoxLabel.Id = "ReplySubmissionDeadlineFromLabel";
                dateBoxLabel.Controller = this;
                dateBoxLabel.Text = nid.Label;

                this._dtmbReplySubmissionDeadlineFrom.AssociatedLabel = dateBoxLabel;
                // Published under the "dtmbReplySubmissionDeadlineFrom" key, the same as its Id
                // and the identifier Name.
                this.ViewData["dtmbReplySubmissionDeadlineFrom"] = this._dtmbReplySubmissionDeadlineFrom;
            }
        }
        #endregion Element initializators
        #endregion Methods
    }
}
