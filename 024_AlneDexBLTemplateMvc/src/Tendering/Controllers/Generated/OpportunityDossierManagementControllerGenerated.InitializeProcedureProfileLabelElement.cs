/*
 * Lazily builds the search-criteria input controls of the opportunity dossier management screen:
 * three text boxes and one date-time box. Each initializer checks its backing field, creates a
 * control bound to one node of Model.SearchCriteria.Value and stores it in that field. It then
 * links that model node to a new node identifier carrying the display label, attaches a label
 * element sharing that label wrapper, and publishes the control in ViewData. Each method
 * dereferences Model.SearchCriteria.Value, so that value must be non-null before any of them runs.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
	{
		/// <summary>
		/// Builds the procedure profile text box, labelled "Type", and registers it under the key
		/// "txtProcedureProfileLabel".
		/// </summary>
		public virtual void InitializeProcedureProfileLabelElement()
		{
			// The field is assigned before the method returns, so a repeat call skips the whole
			// block and leaves the existing control, node identifier and ViewData entry untouched.
			if (this._txtProcedureProfileLabel == null)
			{
				// One empty wrapper serves as both HelpText and Title, so changing its content
				// later changes both.
				StringValueWrapper helpText = new StringValueWrapper("");
				OpportunityDossierManagementControllerGenerated owner = this;
				MVCViewTextBox textBox = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagement.txtProcedureProfileLabel");
				textBox.Controller = this;
				textBox.Id = "txtProcedureProfileLabel";
				textBox.Name = "txtProcedureProfileLabel";
				// ValueNode re-reads the model path each time it is invoked, whereas Value below
				// holds the node found now; if SearchCriteria.Value is later replaced, only
				// ValueNode follows the new node.
				textBox.ValueNode = (() => base.Model.SearchCriteria.Value.ProcedureProfileLabel);
				textBox.HelpText = helpText;
				textBox.Title = helpText;
				textBox.Value = base.Model.SearchCriteria.Value.ProcedureProfileLabel;
				// Caps input at 100 characters; the other two text boxes use the same limit.
				textBox.MaxLength = new int?(100);
				// owner is the same object as this, so this sets the field tested above.
				owner._txtProcedureProfileLabel = textBox;
				MVCViewElementNodeIdentifier nodeIdentifier = null;
				// The identifier wraps the model node, and the next two lines point the node back
				// at it, so node and identifier reference each other.
				nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.ProcedureProfileLabel);
				nodeIdentifier.Name = "txtProcedureProfileLabel";
				base.Model.SearchCriteria.Value.ProcedureProfileLabel.NodeId = nodeIdentifier;
				// This wrapper object becomes the label element's Text, so the identifier and the
				// visible label share one label value.
				nodeIdentifier.Label = new StringValueWrapper("Type");
				MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtProcedureProfileLabel");
				label.Id = "ProcedureProfileLabelLabel";
				label.Controller = this;
				label.Text = nodeIdentifier.Label;
				MVCViewLabel associatedLabel = label;
				this._txtProcedureProfileLabel.AssociatedLabel = associatedLabel;
				// The ViewData key matches the control's Id and Name, so a view can look the
				// control up by its element name.
				base.ViewData["txtProcedureProfileLabel"] = this._txtProcedureProfileLabel;
			}
		}
		/// <summary>
		/// Same steps as the procedure profile box, for the managing authority company name,
		/// labelled "Buyer".
		/// </summary>
		public virtual void InitializeManagingAuthorityCompanyNameElement()
		{
			if (this._txtManagingAuthorityCompanyName == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				OpportunityDossierManagementControllerGenerated owner = this;
				MVCViewTextBox textBox = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagement.txtManagingAuthorityCompanyName");
				textBox.Controller = this;
				textBox.Id = "txtManagingAuthorityCompanyName";
				textBox.Name = "txtManagingAuthorityCompanyName";
				textBox.ValueNode = (() => base.Model.SearchCriteria.Value.ManagingAuthorityCompanyName);
				textBox.HelpText = helpText;
				textBox.Title = helpText;
				textBox.Value = base.Model.SearchCriteria.Value.ManagingAuthorityCompanyName;
				textBox.MaxLength = new int?(100);
				owner._txtManagingAuthorityCompanyName = textBox;
				MVCViewElementNodeIdentifier nodeIdentifier = null;
				nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.ManagingAuthorityCompanyName);
				nodeIdentifier.Name = "txtManagingAuthorityCompanyName";
				base.Model.SearchCriteria.Value.ManagingAuthorityCompanyName.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new StringValueWrapper("Buyer");
				MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtManagingAuthorityCompanyName");
				label.Id = "ManagingAuthorityCompanyNameLabel";
				label.Controller = this;
				label.Text = nodeIdentifier.Label;
				MVCViewLabel associatedLabel = label;
				this._txtManagingAuthorityCompanyName.AssociatedLabel = associatedLabel;
				base.ViewData["txtManagingAuthorityCompanyName"] = this._txtManagingAuthorityCompanyName;
			}
		}
		/// <summary>
		/// Same steps again, for the location criterion, labelled "Location".
		/// </summary>
		public virtual void InitializeLocationElement()
		{
			if (this._txtLocation == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				OpportunityDossierManagementControllerGenerated owner = this;
				MVCViewTextBox textBox = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierManagement.txtLocation");
				textBox.Controller = this;
				textBox.Id = "txtLocation";
				textBox.Name = "txtLocation";
				textBox.ValueNode = (() => base.Model.SearchCriteria.Value.Location);
				textBox.HelpText = helpText;
				textBox.Title = helpText;
				textBox.Value = base.Model.SearchCriteria.Value.Location;
				textBox.MaxLength = new int?(100);
				owner._txtLocation = textBox;
				MVCViewElementNodeIdentifier nodeIdentifier = null;
				nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.Location);
				nodeIdentifier.Name = "txtLocation";
				base.Model.SearchCriteria.Value.Location.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new StringValueWrapper("Location");
				MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.txtLocation");
				label.Id = "LocationLabel";
				label.Controller = this;
				label.Text = nodeIdentifier.Label;
				MVCViewLabel associatedLabel = label;
				this._txtLocation.AssociatedLabel = associatedLabel;
				base.ViewData["txtLocation"] = this._txtLocation;
			}
		}
		/// <summary>
		/// Builds the date-time box for the lower bound of the reply submission deadline; unlike
		/// the text boxes it sets no MaxLength, and its help text and title read "Reply Deadline
		/// From".
		/// </summary>
		public virtual void InitializeReplySubmissionDeadlineFromElement()
		{
			if (this._dtmbReplySubmissionDeadlineFrom == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Reply Deadline From");
				OpportunityDossierManagementControllerGenerated owner = this;
				MVCViewDateTimeBox dateTimeBox = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierManagement.dtmbReplySubmissionDeadlineFrom");
				dateTimeBox.Controller = this;
				dateTimeBox.Id = "dtmbReplySubmissionDeadlineFrom";
				dateTimeBox.Name = "dtmbReplySubmissionDeadlineFrom";
				dateTimeBox.ValueNode = (() => base.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom);
				dateTimeBox.HelpText = helpText;
				dateTimeBox.Title = helpText;
				dateTimeBox.Value = base.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom;
				owner._dtmbReplySubmissionDeadlineFrom = dateTimeBox;
				// Runs only after the field is assigned, so ValidateWorkingHours receives the
				// stored control; its boolean result is wrapped and set on the control, and the
				// string argument spells the model path with underscores.
				this._dtmbReplySubmissionDeadlineFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbReplySubmissionDeadlineFrom, "Model_SearchCriteria_ReplySubmissionDeadlineFrom"));
				MVCViewElementNodeIdentifier nodeIdentifier = null;
				nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom);
				nodeIdentifier.Name = "dtmbReplySubmissionDeadlineFrom";
				base.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.NodeId = nodeIdentifier;
				// A separate wrapper with the same text as the help text, so the label and the
				// help text can change independently.
				nodeIdentifier.Label = new StringValueWrapper("Reply Deadline From");
				MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.dtmbReplySubmissionDeadlineFrom");
				label.Id = "ReplySubmissionDeadlineFromLabel";
				label.Controller = this;
				label.Text = nodeIdentifier.Label;
				MVCViewLabel associatedLabel = label;
				this._dtmbReplySubmissionDeadlineFrom.AssociatedLabel = associatedLabel;
				base.ViewData["dtmbReplySubmissionDeadlineFrom"] = this._dtmbReplySubmissionDeadlineFrom;
			}
		}
	}
}
