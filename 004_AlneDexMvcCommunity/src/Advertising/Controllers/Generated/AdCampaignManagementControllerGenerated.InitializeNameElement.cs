/*
 * Five methods lazily build the search-form controls of the ad campaign management screen: two
 * text boxes, a target select and two date boxes. Each control is bound to a node of
 * Model.SearchCriteria.Value and kept in one of the controller's fields. Each method follows the
 * same steps: create the control, tag the model node with a node identifier carrying the label
 * text, attach an MVCViewLabel, then publish the control into ViewData under its Id.
 * Model.SearchCriteria must be populated before any of them runs.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
	{
		/// <summary>
		/// Method creates or loads from controller a view element Name, and additionally arranges the element, according to the model data.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			// The null check makes repeated calls no-ops, so later changes to the model never
			// refresh Value, Selected or the ViewData entry of an element already built.
			if (_txtName == null)
			{
				// One empty wrapper instance serves as both HelpText and Title.
				var title = new StringValueWrapper("");
				// ValueNode is a lambda, so it re-reads the Model path each time it is invoked,
				// whereas Value holds the node reference taken at this moment.
				this._txtName =
				new MVCViewTextBox("Community.Advertising.AdCampaignManagement.txtName")
				{
					Controller = this,
					Id = "txtName",
					Name = "txtName",
					ValueNode =
					() => Model.SearchCriteria.Value.Name,
					HelpText = title,
					Title = title,
					Value = Model.SearchCriteria.Value.Name,
					MaxLength = 100,
				};
				// The identifier and the node point at each other: the identifier is built from
				// the node, and the node's NodeId is then set to it, tying the model node to the
				// element name "txtName".
				var tp__Name = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name) { Name = "txtName"};
									Model.SearchCriteria.Value.Name.NodeId = tp__Name;
									// The label wrapper set on the identifier is the same object
									// passed as the MVCViewLabel Text below, so both share one
									// instance.
									tp__Name.Label = new StringValueWrapper("Ad Campaign Name");
				var NameLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.txtName") { Id = "NameLabel", Controller = this, Text = tp__Name.Label };
				_txtName.AssociatedLabel = NameLabel;

				// The ViewData key matches the element's Id and Name.
				ViewData[@"txtName"] = _txtName;
			}
		}

		/// <summary>
		/// Method creates or loads from controller a view element OwnerName, and additionally arranges the element, according to the model data.
		/// </summary>
		public virtual void InitializeOwnerNameElement()
		{
			// Same pattern as the Name element; the identifier variable is named
			// tp__ResponsibleOwner but binds the OwnerName node.
			if (_txtOwnerName == null)
			{
				var title = new StringValueWrapper("");
				this._txtOwnerName =
				new MVCViewTextBox("Community.Advertising.AdCampaignManagement.txtOwnerName")
				{
					Controller = this,
					Id = "txtOwnerName",
					Name = "txtOwnerName",
					ValueNode =
					() => Model.SearchCriteria.Value.OwnerName,
					HelpText = title,
					Title = title,
					Value = Model.SearchCriteria.Value.OwnerName,
					MaxLength = 100,
				};
				var tp__ResponsibleOwner = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OwnerName) { Name = "txtOwnerName"};
									Model.SearchCriteria.Value.OwnerName.NodeId = tp__ResponsibleOwner;
									tp__ResponsibleOwner.Label = new StringValueWrapper("Owner");
				var OwnerNameLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.txtOwnerName") { Id = "OwnerNameLabel", Controller = this, Text = tp__ResponsibleOwner.Label };
				_txtOwnerName.AssociatedLabel = OwnerNameLabel;

				ViewData[@"txtOwnerName"] = _txtOwnerName;
			}
		}

		/// <summary>
		/// Method creates or loads from controller a view element Target, and additionally arranges the element, according to the model data.
		/// </summary>
		public virtual void InitializeTargetElement()
		{
			if (_selTarget == null)
			{
				// The empty title wrapper is again shared by HelpText and Title.
				var title = new StringValueWrapper("");
				// Options come from Model.AdCampaignTargetTypes, one per entry. Text is the enum
				// name and Value is its integer form, so an entry whose underlying value is 2
				// posts "2". Selected is true only when Target has a value equal to that entry,
				// which leaves every option unselected when Target is empty.
				this._selTarget =
				new MVCViewSelect("Community.Advertising.AdCampaignManagement.selTarget")
				{
					Controller = this,
					Id = "selTarget",
					Name = "selTarget",
					ValueNode =
					() => Model.SearchCriteria.Value.Target,
					HelpText = title,
					Title = title,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Left,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AdCampaignTargetTypeValueNode, AdCampaignTargetTypeDataContract?>(Model.AdCampaignTargetTypes, itemTarget => new MVCViewOption("Community.Advertising.AdCampaignTargetType." + itemTarget.Value.ToString())
					{
						Text = new StringValueWrapper(itemTarget.Value.ToString()),
						Value = new StringValueWrapper(((int)itemTarget.Value).ToString()),
						Selected = Model.SearchCriteria.Value.Target.HasValue && Model.SearchCriteria.Value.Target.Value.Equals(itemTarget.Value),
					}),
				};
				// The option resource keys built above begin with this screen code, so it is
				// registered alongside the element's own code.
				IncludedScreenCodes.AddIfNew("Community.Advertising.AdCampaignTargetType");
				var tp__Target = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Target) { Name = "selTarget"};
									Model.SearchCriteria.Value.Target.NodeId = tp__Target;
									tp__Target.Label = new StringValueWrapper("Target");
				var TargetLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.selTarget") { Id = "TargetLabel", Controller = this, Text = tp__Target.Label };
				_selTarget.AssociatedLabel = TargetLabel;

				ViewData[@"selTarget"] = _selTarget;
			}
		}

		/// <summary>
		/// Method creates or loads from controller a view element StartDateFrom, and additionally arranges the element, according to the model data.
		/// </summary>
		public virtual void InitializeStartDateFromElement()
		{
			// Unlike the text boxes, the date boxes use their label text as the title.
			if (_dtmbStartDateFrom == null)
			{
				var title = new StringValueWrapper("Start Date From");
				this._dtmbStartDateFrom =
				new MVCViewDateTimeBox("Community.Advertising.AdCampaignManagement.dtmbStartDateFrom")
				{
					Controller = this,
					Id = "dtmbStartDateFrom",
					Name = "dtmbStartDateFrom",
					ValueNode =
					() => Model.SearchCriteria.Value.StartDateFrom,
					HelpText = title,
					Title = title,
					Value = Model.SearchCriteria.Value.StartDateFrom,
				};
				// ValidateWorkingHours is evaluated once, at creation, and its boolean result is
				// frozen into the wrapper; the key follows the Model_SearchCriteria_<Field> form.
				_dtmbStartDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbStartDateFrom, "Model_SearchCriteria_StartDateFrom"));
				var tp__StartDateFrom = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.StartDateFrom) { Name = "dtmbStartDateFrom"};
									Model.SearchCriteria.Value.StartDateFrom.NodeId = tp__StartDateFrom;
									tp__StartDateFrom.Label = new StringValueWrapper("Start Date From");
				var StartDateFromLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.dtmbStartDateFrom") { Id = "StartDateFromLabel", Controller = this, Text = tp__StartDateFrom.Label };
				_dtmbStartDateFrom.AssociatedLabel = StartDateFromLabel;

				ViewData[@"dtmbStartDateFrom"] = _dtmbStartDateFrom;
			}
		}

		/// <summary>
		/// Method creates or loads from controller a view element StartDateTo, and additionally arranges the element, according to the model data.
		/// </summary>
		public virtual void InitializeStartDateToElement()
		{
			if (_dtmbStartDateTo == null)
			{
				// This box is the upper end of the start-date range; nothing here checks that it
				// falls after StartDateFrom.
				var title = new StringValueWrapper("To");
				this._dtmbStartDateTo =
				new MVCViewDateTimeBox("Community.Advertising.AdCampaignManagement.dtmbStartDateTo")
				{
					Controller = this,
					Id = "dtmbStartDateTo",
					Name = "dtmbStartDateTo",
					ValueNode =
					() => Model.SearchCriteria.Value.StartDateTo,
					HelpText = title,
					Title = title,
					Value = Model.SearchCriteria.Value.StartDateTo,
				};
				// The key differs from the From box only in its field suffix, so each box is
				// checked under its own name.
				_dtmbStartDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbStartDateTo, "Model_SearchCriteria_StartDateTo"));
				var tp__StartDateTo = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.StartDateTo) { Name = "dtmbStartDateTo"};
									Model.SearchCriteria.Value.StartDateTo.NodeId = tp__StartDateTo;
									tp__StartDateTo.Label = new StringValueWrapper("To");
				var StartDateToLabel = new MVCViewLabel("Community.Advertising.AdCampaignManagement.dtmbStartDateTo") { Id = "StartDateToLabel", Controller = this, Text = tp__StartDateTo.Label };
				_dtmbStartDateTo.AssociatedLabel = StartDateToLabel;

				// Published under the same key as its Id, matching the other four elements.
				ViewData[@"dtmbStartDateTo"] = _dtmbStartDateTo;
			}
		}

	}
}
