/*
 * Builds, once per controller instance, the view elements for five search-criteria fields of the
 * model: two text boxes, a yes/no radio button group and two date boxes. Each method returns at
 * once if its element field is already set. Otherwise it creates the element bound to the matching
 * node under Model.SearchCriteria.Value, gives that node a named identifier carrying its label,
 * builds a label element from that label and publishes the element in ViewData under its name.
 * Model and its SearchCriteria value must be available before any of these methods runs, because
 * each reads them while building.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlExtensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
	{
		/// <summary>
		/// Leaves the element and its label in _txtCompanyName and ViewData["txtCompanyName"]; a
		/// second call changes nothing, even if the model's CompanyName node has since been
		/// replaced.
		/// </summary>
		public virtual void InitializeCompanyNameElement()
		{
			// This guard makes each method idempotent, so callers can invoke it freely before
			// rendering or binding.
			if (this._txtCompanyName != null)
				return;
			// HelpText and Title are both set from this one wrapper, so the tooltip and help show
			// the same text.
			StringValueWrapper helpText = new StringValueWrapper("");
			// ValueNode is a lambda and re-reads the CompanyName node each time it is invoked,
			// whereas Value holds the node as it is at this moment. MaxLength caps input at 100
			// characters.
			this._txtCompanyName = new MVCViewTextBox("Community.Users.MembershipAdministrativeUserManagement.txtCompanyName")
			{
				Controller = (MVCControllerBase)this,
				Id = "txtCompanyName",
				Name = "txtCompanyName",
				ValueNode = (Func<INode>)(() => (INode)this.Model.SearchCriteria.Value.CompanyName),
				HelpText = (IValueWrapper<string>)helpText,
				Title = (IValueWrapper<string>)helpText,
				Value = (IValueWrapper<string>)this.Model.SearchCriteria.Value.CompanyName,
				MaxLength = new int?(100)
			};
			MVCViewElementNodeIdentifier elementNodeIdentifier = (MVCViewElementNodeIdentifier)null;
			// The declaration just above assigns null only to be replaced here; the identifier is
			// built around the same CompanyName node the text box is bound to.
			elementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)this.Model.SearchCriteria.Value.CompanyName);
			elementNodeIdentifier.Name = "txtCompanyName";
			// Setting NodeId ties the model node to the name "txtCompanyName" and to the label
			// assigned on the next line.
			this.Model.SearchCriteria.Value.CompanyName.NodeId = (INodeIdentifier)elementNodeIdentifier;
			elementNodeIdentifier.Label = (IValueWrapper<string>)new StringValueWrapper("Company Name");
			// Text receives the identifier's Label wrapper itself, so the label element and the
			// node identifier show the same caption.
			MVCViewLabel mvcViewLabel = new MVCViewLabel("Community.Users.MembershipAdministrativeUserManagement.txtCompanyName")
			{
				Id = "CompanyNameLabel",
				Controller = (MVCControllerBase)this,
				Text = elementNodeIdentifier.Label
			};
			this._txtCompanyName.AssociatedLabel = mvcViewLabel;
			// The ViewData key matches the element's Id and Name, so a view looks it up by that
			// same string.
			this.ViewData["txtCompanyName"] = (object)this._txtCompanyName;
		}

		/// <summary>
		/// Works like InitializeCompanyNameElement, but for the Name criterion with the caption
		/// "Name" and a 100-character limit.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			if (this._txtName != null)
				return;
			StringValueWrapper helpText = new StringValueWrapper("");
			this._txtName = new MVCViewTextBox("Community.Users.MembershipAdministrativeUserManagement.txtName")
			{
				Controller = (MVCControllerBase)this,
				Id = "txtName",
				Name = "txtName",
				ValueNode = (Func<INode>)(() => (INode)this.Model.SearchCriteria.Value.Name),
				HelpText = (IValueWrapper<string>)helpText,
				Title = (IValueWrapper<string>)helpText,
				Value = (IValueWrapper<string>)this.Model.SearchCriteria.Value.Name,
				MaxLength = new int?(100)
			};
			MVCViewElementNodeIdentifier elementNodeIdentifier = (MVCViewElementNodeIdentifier)null;
			elementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)this.Model.SearchCriteria.Value.Name);
			elementNodeIdentifier.Name = "txtName";
			this.Model.SearchCriteria.Value.Name.NodeId = (INodeIdentifier)elementNodeIdentifier;
			elementNodeIdentifier.Label = (IValueWrapper<string>)new StringValueWrapper("Name");
			MVCViewLabel mvcViewLabel = new MVCViewLabel("Community.Users.MembershipAdministrativeUserManagement.txtName")
			{
				Id = "NameLabel",
				Controller = (MVCControllerBase)this,
				Text = elementNodeIdentifier.Label
			};
			this._txtName.AssociatedLabel = mvcViewLabel;
			this.ViewData["txtName"] = (object)this._txtName;
		}

		/// <summary>
		/// Builds a radio button group instead of a text box; no Value or MaxLength is set, because
		/// the choices come from the item creator below.
		/// </summary>
		public virtual void InitializeAdministrativeUserElement()
		{
			if (this._rdbgAdministrativeUser != null)
				return;
			StringValueWrapper helpText = new StringValueWrapper("");
			this._rdbgAdministrativeUser = new MVCViewRadioButtonGroup("Community.Users.MembershipAdministrativeUserManagement.rdbgAdministrativeUserFalseText")
			{
				Controller = (MVCControllerBase)this,
				Id = "rdbgAdministrativeUser",
				Name = "rdbgAdministrativeUser",
				ValueNode = (Func<INode>)(() => (INode)this.Model.SearchCriteria.Value.AdministrativeUser),
				HelpText = (IValueWrapper<string>)helpText,
				Title = (IValueWrapper<string>)helpText
			};
			// The item creator produces the group's options from the AdministrativeUser node,
			// passing the captions "Yes" and "No" along with the keys for the true and false
			// texts, in that order.
			this._rdbgAdministrativeUser.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAdministrativeUser, this.Model.SearchCriteria.Value.AdministrativeUser, (IValueWrapper<string>)new StringValueWrapper("Yes"), (IValueWrapper<string>)new StringValueWrapper("No"), "Community.Users.MembershipAdministrativeUserManagement.rdbgAdministrativeUserTrueText", "Community.Users.MembershipAdministrativeUserManagement.rdbgAdministrativeUserFalseText");
			MVCViewElementNodeIdentifier elementNodeIdentifier = (MVCViewElementNodeIdentifier)null;
			elementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)this.Model.SearchCriteria.Value.AdministrativeUser);
			elementNodeIdentifier.Name = "rdbgAdministrativeUser";
			this.Model.SearchCriteria.Value.AdministrativeUser.NodeId = (INodeIdentifier)elementNodeIdentifier;
			elementNodeIdentifier.Label = (IValueWrapper<string>)new StringValueWrapper("Adminstrative User");
			MVCViewLabel mvcViewLabel = new MVCViewLabel("Community.Users.MembershipAdministrativeUserManagement.rdbgAdministrativeUser")
			{
				Id = "AdministrativeUserLabel",
				Controller = (MVCControllerBase)this,
				Text = elementNodeIdentifier.Label
			};
			this._rdbgAdministrativeUser.AssociatedLabel = mvcViewLabel;
			this.ViewData["rdbgAdministrativeUser"] = (object)this._rdbgAdministrativeUser;
		}

		/// <summary>
		/// Date box for the lower bound of the search. Unlike the text fields, its help text and
		/// title are "Date From" rather than blank.
		/// </summary>
		public virtual void InitializeDateFromElement()
		{
			if (this._dtmbDateFrom != null)
				return;
			StringValueWrapper helpText = new StringValueWrapper("Date From");
			this._dtmbDateFrom = new MVCViewDateTimeBox("Community.Users.MembershipAdministrativeUserManagement.dtmbDateFrom")
			{
				Controller = (MVCControllerBase)this,
				Id = "dtmbDateFrom",
				Name = "dtmbDateFrom",
				ValueNode = (Func<INode>)(() => (INode)this.Model.SearchCriteria.Value.DateFrom),
				HelpText = (IValueWrapper<string>)helpText,
				Title = (IValueWrapper<string>)helpText,
				Value = this.Model.SearchCriteria.Value.DateFrom
			};
			// The working-hours flag is computed once, from the new box and the key
			// "Model_SearchCriteria_DateFrom", and then wrapped. Because of the early return
			// above, it is never recomputed for this instance.
			this._dtmbDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDateFrom, "Model_SearchCriteria_DateFrom"));
			MVCViewElementNodeIdentifier elementNodeIdentifier = (MVCViewElementNodeIdentifier)null;
			elementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)this.Model.SearchCriteria.Value.DateFrom);
			elementNodeIdentifier.Name = "dtmbDateFrom";
			this.Model.SearchCriteria.Value.DateFrom.NodeId = (INodeIdentifier)elementNodeIdentifier;
			elementNodeIdentifier.Label = (IValueWrapper<string>)new StringValueWrapper("Date From");
			MVCViewLabel mvcViewLabel = new MVCViewLabel("Community.Users.MembershipAdministrativeUserManagement.dtmbDateFrom")
			{
				Id = "DateFromLabel",
				Controller = (MVCControllerBase)this,
				Text = elementNodeIdentifier.Label
			};
			this._dtmbDateFrom.AssociatedLabel = mvcViewLabel;
			this.ViewData["dtmbDateFrom"] = (object)this._dtmbDateFrom;
		}

		/// <summary>
		/// Mirrors InitializeDateFromElement for the DateTo criterion, with its own key
		/// "Model_SearchCriteria_DateTo" and the caption "Date To".
		/// </summary>
		public virtual void InitializeDateToElement()
		{
			if (this._dtmbDateTo != null)
				return;
			StringValueWrapper helpText = new StringValueWrapper("Date To");
			this._dtmbDateTo = new MVCViewDateTimeBox("Community.Users.MembershipAdministrativeUserManagement.dtmbDateTo")
			{
				Controller = (MVCControllerBase)this,
				Id = "dtmbDateTo",
				Name = "dtmbDateTo",
				ValueNode = (Func<INode>)(() => (INode)this.Model.SearchCriteria.Value.DateTo),
				HelpText = (IValueWrapper<string>)helpText,
				Title = (IValueWrapper<string>)helpText,
				Value = this.Model.SearchCriteria.Value.DateTo
			};
			// As for DateFrom, the flag is evaluated only when the box is first built.
			this._dtmbDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDateTo, "Model_SearchCriteria_DateTo"));
			MVCViewElementNodeIdentifier elementNodeIdentifier = (MVCViewElementNodeIdentifier)null;
			elementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)this.Model.SearchCriteria.Value.DateTo);
			elementNodeIdentifier.Name = "dtmbDateTo";
			this.Model.SearchCriteria.Value.DateTo.NodeId = (INodeIdentifier)elementNodeIdentifier;
			elementNodeIdentifier.Label = (IValueWrapper<string>)new StringValueWrapper("Date To");
			MVCViewLabel mvcViewLabel = new MVCViewLabel("Community.Users.MembershipAdministrativeUserManagement.dtmbDateTo")
			{
				Id = "DateToLabel",
				Controller = (MVCControllerBase)this,
				Text = elementNodeIdentifier.Label
			};
			this._dtmbDateTo.AssociatedLabel = mvcViewLabel;
			// Once all five methods have run, ViewData holds txtCompanyName, txtName,
			// rdbgAdministrativeUser, dtmbDateFrom and dtmbDateTo.
			this.ViewData["dtmbDateTo"] = (object)this._dtmbDateTo;
		}
	}
}
