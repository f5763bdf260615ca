/*
 * Builds the search-form controls for the Name, Description and State criteria of the page model,
 * and publishes each one into ViewData under its element id. Each method first creates its control
 * and binds it to its node in Model.SearchCriteria.Value, both through a ValueNode delegate and
 * through an initial Value. It then attaches a node identifier to that node, carrying the element
 * name and the label text, and links a label that shares that text. All three methods dereference
 * Model.SearchCriteria.Value, so the model must be populated before any of them is called.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
		public virtual void InitializeNameElement()
		{
			// The null check makes later calls no-ops, so the node identifier and the ViewData
			// entry are set up only once per controller instance.
			if (_txtName == null)
			{
				// One wrapper is shared by HelpText and Title, so both always show the same text,
				// currently empty.
				StringValueWrapper helpText = new StringValueWrapper("");
				_txtName = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.txtName")
				{
					Controller = this,
					Id = "txtName",
					Name = "txtName",
					ValueNode = delegate
					{
						// The delegate reads the model each time it is invoked, whereas Value
						// below captures the node once, at construction.
						return Model.SearchCriteria.Value.Name;
					},
					HelpText = helpText,
					Title = helpText,
					Value = Model.SearchCriteria.Value.Name,
					MaxLength = 100
				};
				// The identifier wraps the node and is then stored back on that node, linking the
				// two both ways. Its Name must match the element's Name so that posted fields map
				// back to this criterion.
				MVCViewElementNodeIdentifier nameNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
				nameNodeId.Name = "txtName";
				Model.SearchCriteria.Value.Name.NodeId = nameNodeId;
				nameNodeId.Label = new StringValueWrapper("Name");
				// The label's Text is the same wrapper object as nameNodeId.Label, so any change
				// to the identifier's label also shows on the label.
				MVCViewLabel aNameLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.txtName")
				{
					Id = "NameLabel",
					Controller = this,
					Text = nameNodeId.Label
				};
				_txtName.AssociatedLabel = aNameLabel;
				// The ViewData key equals the element Id, which lets a view look the control up by
				// that id.
				ViewData["txtName"] = _txtName;
			}
		}
		/// <summary>
		/// Mirrors InitializeNameElement for the Description criterion, with the same 100-character
		/// limit.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			if (_txtDescription == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				_txtDescription = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.txtDescription")
				{
					Controller = this,
					Id = "txtDescription",
					Name = "txtDescription",
					ValueNode = delegate
					{
						return Model.SearchCriteria.Value.Description;
					},
					HelpText = helpText,
					Title = helpText,
					Value = Model.SearchCriteria.Value.Description,
					MaxLength = 100
				};
				MVCViewElementNodeIdentifier descriptionNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
				descriptionNodeId.Name = "txtDescription";
				Model.SearchCriteria.Value.Description.NodeId = descriptionNodeId;
				descriptionNodeId.Label = new StringValueWrapper("Description");
				MVCViewLabel aDescriptionLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.txtDescription")
				{
					Id = "DescriptionLabel",
					Controller = this,
					Text = descriptionNodeId.Label
				};
				_txtDescription.AssociatedLabel = aDescriptionLabel;
				ViewData["txtDescription"] = _txtDescription;
			}
		}
		/// <summary>
		/// Builds a dropdown with one option per entry in Model.BaseStates. The cast of BaseStates
		/// to BaseStateValueNodeCollection throws InvalidCastException if it holds any other type.
		/// </summary>
		public virtual void InitializeStateElement()
		{
			if (_selState == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				// Each option shows the state's name as text and posts its underlying integer as
				// value. An option is marked selected only when the criterion State has a value
				// equal to that item, so an empty criterion leaves no option preselected.
				_selState = new MVCViewSelect("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.selState")
				{
					Controller = this,
					Id = "selState",
					Name = "selState",
					ValueNode = delegate
					{
						return Model.SearchCriteria.Value.State;
					},
					HelpText = helpText,
					Title = helpText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Left,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>((BaseStateValueNodeCollection) Model.BaseStates, (BaseStateValueNode itemState) => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
					{
						Text = new StringValueWrapper(itemState.Value.ToString()),
						Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
						Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
					})
				};
				// This registers the screen-code prefix that the option ids use. AddIfNew keeps
				// repeated initialisations from adding it twice.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
				MVCViewElementNodeIdentifier stateNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
				stateNodeId.Name = "selState";
				Model.SearchCriteria.Value.State.NodeId = stateNodeId;
				stateNodeId.Label = new StringValueWrapper("State");
				MVCViewLabel aStateLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.selState")
				{
					Id = "StateLabel",
					Controller = this,
					Text = stateNodeId.Label
				};
				// The label is linked to the dropdown before publication, so the view receives
				// both together.
				_selState.AssociatedLabel = aStateLabel;
				ViewData["selState"] = _selState;
			}
		}
    }
}
