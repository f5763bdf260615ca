/*
 * Builds, on demand, five text box view elements for search criteria, each bound to one node under
 * Model.SearchCriteria.Value. Every Initialize method follows the same steps: create the text box,
 * attach a node identifier carrying the display label to the model node, build a label element
 * from that label, and put the text box in ViewData under the same key as its Id and Name. A
 * method does nothing if its backing field already holds an element, so calling it again keeps the
 * first element and its first captured Value. Model and SearchCriteria.Value must be set before
 * any of these methods run.
 */
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Validation;
using Fenlalio.CommonLibrary.Services.Contracts.Automail.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Automail.DataContracts.Requests;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.NotificationCore.Services;
using Fenlalio.CommonLibrary.Services.Contracts.NotificationCore.DataContracts.Requests;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Parameters;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Routing;
using System.Web.Security;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.MVCControllerActions;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Controllers.ActionElements;
using AlneDex.Mvc.Community.Companies.Controllers.ActionElements.Generated;
using AlneDex.Mvc.Community.Companies.ViewModels.Generated;
using AlneDex.Mvc.Community.Companies.ViewModels;

using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.Mvc.Community.Companies;

#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
	{
		/// <summary>
		/// Creates the "AllWords2SearchAdvanced" element.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			// The null check makes the method run once per controller instance; a second call
			// leaves the existing text box, label and ViewData entry untouched.
			if (_txtAllWords2SearchAdvanced == null)
			{
				// One empty wrapper is shared by HelpText and Title, so both start blank.
				StringValueWrapper defaultHelpText = "";
				// Value is read from the model once, here, while ValueNode is a lambda that walks
				// Model.SearchCriteria.Value again each time it is invoked. MaxLength is 80 for
				// this field and 100 for the other four.
				this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Companies.CompanyTypeManagementBulkAction.txtAllWords2SearchAdvanced")
				{
					Controller = this,
					Id = @"txtAllWords2SearchAdvanced",
					Name = @"txtAllWords2SearchAdvanced",
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
					HelpText = defaultHelpText,
					Title = defaultHelpText,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,
				};

				// The identifier wraps the same model node that ValueNode returns.
				MVCViewElementNodeIdentifier nodeIdentifierAllWords2SearchAdvanced = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				nodeIdentifierAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
				// Storing the identifier on the node lets code that holds only the model node find
				// the element name "txtAllWords2SearchAdvanced" and its label.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdentifierAllWords2SearchAdvanced;
				// The label must be set on the identifier before the label element below is built.
				// Its Text copies the Label value at that moment, so setting Label afterwards
				// would not reach the label element.
				nodeIdentifierAllWords2SearchAdvanced.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");

				// The label takes the same constructor key as the text box, and its Id is the
				// field name plus "Label".
				MVCViewLabel labelAllWords2SearchAdvanced = new MVCViewLabel("Community.Companies.CompanyTypeManagementBulkAction.txtAllWords2SearchAdvanced")
												  {
													Id = "AllWords2SearchAdvancedLabel",
													Controller = this,
													Text = nodeIdentifierAllWords2SearchAdvanced.Label
												  };
				// Attaching the label here makes it reachable through the text box once that is
				// stored in ViewData.
				_txtAllWords2SearchAdvanced.AssociatedLabel = labelAllWords2SearchAdvanced;

				// The ViewData key matches the element's Id and Name, so a view can fetch the
				// element by that one string.
				ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			}
		}

		/// <summary>
		/// Creates the "Reference" element.
		/// </summary>
		public virtual void InitializeReferenceElement()
		{
			// Same pattern as above; a second call does nothing once _txtReference is set.
			if (_txtReference == null)
			{
				StringValueWrapper defaultHelpText = "";
				// Reference allows up to 100 characters. Value takes
				// Model.SearchCriteria.Value.Reference now, and ValueNode reads it again whenever
				// it is called.
				this._txtReference = new MVCViewTextBox("Community.Companies.CompanyTypeManagementBulkAction.txtReference")
				{
					Controller = this,
					Id = @"txtReference",
					Name = @"txtReference",
					ValueNode = () => Model.SearchCriteria.Value.Reference,
					HelpText = defaultHelpText,
					Title = defaultHelpText,
					Value = Model.SearchCriteria.Value.Reference,
					MaxLength = 100,
				};

				MVCViewElementNodeIdentifier nodeIdentifierReference = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference);
				nodeIdentifierReference.Name = "txtReference";
				// The node now points back to the identifier named "txtReference". Its Label is
				// filled on the next line, before the label element copies it.
				Model.SearchCriteria.Value.Reference.NodeId = nodeIdentifierReference;
				nodeIdentifierReference.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reference");

				MVCViewLabel labelReference = new MVCViewLabel("Community.Companies.CompanyTypeManagementBulkAction.txtReference")
												  {
													Id = "ReferenceLabel",
													Controller = this,
													Text = nodeIdentifierReference.Label
												  };
				_txtReference.AssociatedLabel = labelReference;

				// Stored under "txtReference", matching the element's Id and Name.
				ViewData["txtReference"] = this._txtReference;
			}
		}

		/// <summary>
		/// Creates the "Name" element.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			// The whole body is skipped once _txtName exists.
			if (_txtName == null)
			{
				StringValueWrapper defaultHelpText = "";
				this._txtName = new MVCViewTextBox("Community.Companies.CompanyTypeManagementBulkAction.txtName")
				{
					Controller = this,
					Id = @"txtName",
					Name = @"txtName",
					ValueNode = () => Model.SearchCriteria.Value.Name,
					HelpText = defaultHelpText,
					Title = defaultHelpText,
					Value = Model.SearchCriteria.Value.Name,
					MaxLength = 100,
				};

				MVCViewElementNodeIdentifier nodeIdentifierName = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
				nodeIdentifierName.Name = "txtName";
				// Linking the identifier to Model.SearchCriteria.Value.Name lets that node report
				// "txtName" and the "Name" label.
				Model.SearchCriteria.Value.Name.NodeId = nodeIdentifierName;
				nodeIdentifierName.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");

				MVCViewLabel labelName = new MVCViewLabel("Community.Companies.CompanyTypeManagementBulkAction.txtName")
												  {
													Id = "NameLabel",
													Controller = this,
													Text = nodeIdentifierName.Label
												  };
				_txtName.AssociatedLabel = labelName;

				// Stored under "txtName" for the view.
				ViewData["txtName"] = this._txtName;
			}
		}

		/// <summary>
		/// Creates the "Description" element.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			// Runs the body only while _txtDescription is null.
			if (_txtDescription == null)
			{
				StringValueWrapper defaultHelpText = "";
				this._txtDescription = new MVCViewTextBox("Community.Companies.CompanyTypeManagementBulkAction.txtDescription")
				{
					Controller = this,
					Id = @"txtDescription",
					Name = @"txtDescription",
					ValueNode = () => Model.SearchCriteria.Value.Description,
					HelpText = defaultHelpText,
					Title = defaultHelpText,
					Value = Model.SearchCriteria.Value.Description,
					MaxLength = 100,
				};

				MVCViewElementNodeIdentifier nodeIdentifierDescription = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
				nodeIdentifierDescription.Name = "txtDescription";
				// The node gets its identifier before the Label is assigned, and the same
				// identifier object is updated in place, so the node still sees the label set on
				// the next line.
				Model.SearchCriteria.Value.Description.NodeId = nodeIdentifierDescription;
				nodeIdentifierDescription.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");

				MVCViewLabel labelDescription = new MVCViewLabel("Community.Companies.CompanyTypeManagementBulkAction.txtDescription")
												  {
													Id = "DescriptionLabel",
													Controller = this,
													Text = nodeIdentifierDescription.Label
												  };
				_txtDescription.AssociatedLabel = labelDescription;

				// Stored under "txtDescription", the same string as the element's Id and Name.
				ViewData["txtDescription"] = this._txtDescription;
			}
		}

		/// <summary>
		/// Creates the "CompanyTypeProfile" element.
		/// </summary>
		public virtual void InitializeCompanyTypeProfileElement()
		{
			// Runs the body only while _txtCompanyTypeProfile is null.
			if (_txtCompanyTypeProfile == null)
			{
				StringValueWrapper defaultHelpText = "";
				this._txtCompanyTypeProfile = new MVCViewTextBox("Community.Companies.CompanyTypeManagementBulkAction.txtCompanyTypeProfile")
				{
					Controller = this,
					Id = @"txtCompanyTypeProfile",
					Name = @"txtCompanyTypeProfile",
					ValueNode = () => Model.SearchCriteria.Value.CompanyTypeProfile,
					HelpText = defaultHelpText,
					Title = defaultHelpText,
					Value = Model.SearchCriteria.Value.CompanyTypeProfile,
					MaxLength = 100,
				};

				MVCViewElementNodeIdentifier nodeIdentifierCompanyTypeProfile = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CompanyTypeProfile);
				nodeIdentifierCompanyTypeProfile.Name = "txtCompanyTypeProfile";
				// Attaches the identifier named "txtCompanyTypeProfile" to the CompanyTypeProfile
				// node of the search criteria.
				Model.SearchCriteria.Value.CompanyTypeProfile.NodeId = nodeIdentifierCompanyTypeProfile;
				// The label text is the literal "CompanyTypeProfile". The label element below
				// takes it as its Text.
				nodeIdentifierCompanyTypeProfile.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CompanyTypeProfile");

				MVCViewLabel labelCompanyTypeProfile = new MVCViewLabel("Community.Companies.CompanyTypeManagementBulkAction.txtCompanyTypeProfile")
												  {
													Id = "CompanyTypeProfileLabel",
													Controller = this,
													Text = nodeIdentifierCompanyTypeProfile.Label
												  };
				_txtCompanyTypeProfile.AssociatedLabel = labelCompanyTypeProfile;

				// Stored under "txtCompanyTypeProfile", matching the element's Id and Name.
				ViewData["txtCompanyTypeProfile"] = this._txtCompanyTypeProfile;
			}
		}
	}
}
#pragma warning restore 1591
