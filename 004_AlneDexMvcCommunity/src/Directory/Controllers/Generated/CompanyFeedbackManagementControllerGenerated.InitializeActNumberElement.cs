/*
 * Builds four search-criteria widgets for the company feedback management screen, each only on its
 * first call: three text boxes bound to ActNumber, ProcedureRequest and ProcurementContract, and a
 * drop-down bound to State. Each method creates the element and stores it in its backing field, so
 * later calls skip all work. It then links a node identifier carrying the visible label to the
 * matching model node, attaches a label element that shows the same label text, and publishes the
 * element in ViewData under its id. Every method reads Model.SearchCriteria.Value while building,
 * so the model must already hold its search criteria.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Directory.Controllers;
using AlneDex.Mvc.Community.Directory.Models;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	/// <summary>
	/// Type representing automatically generated controller 'CompanyFeedbackManagementController'
	/// </summary>
	public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementModel>
	{
		//initialize element functions

		/// <summary>
		/// Initializes the instance of the element txtActNumber located at section WIDGETS and subsection Community.Directory.CompanyFeedbackManagement
		/// Inputbox used to provide task ActNumber
		/// </summary>
		public virtual void InitializeActNumberElement()
		{
			// The null check makes initialization lazy and idempotent: a second call keeps the
			// existing element, its label and its ViewData entry unchanged.
			if(_txtActNumber == null)
			{
				// One empty wrapper instance serves as both HelpText and Title, so both start out
				// empty.
				StringValueWrapper valueWrapper10 = new StringValueWrapper("");
				
				// ValueNode is a lambda, so the node is looked up again from Model each time it is
				// called, while Value holds the node read now.
				var txtActNumberLocal = new MVCViewTextBox("Community.Directory.CompanyFeedbackManagement.txtActNumber")
				{
					Controller = this,
					Id = "txtActNumber",
					Name = "txtActNumber",
					ValueNode = () => Model.SearchCriteria.Value.ActNumber,
					HelpText = valueWrapper10,
					Title = valueWrapper10,
					Value = Model.SearchCriteria.Value.ActNumber,
					MaxLength = 100,
				};
				
				// The field is assigned before the label work below, so the null check above sees
				// an element from this point on.
				_txtActNumber = txtActNumberLocal;
				MVCViewElementNodeIdentifier nodeIdentifier4 = null;

				// The identifier is built around the model's ActNumber node and then stored back
				// on that node as NodeId, linking data and widget in both directions.
				nodeIdentifier4 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ActNumber);
				nodeIdentifier4.Name = "txtActNumber";
				Model.SearchCriteria.Value.ActNumber.NodeId = nodeIdentifier4;
				// The label element below reads this same wrapper instance through
				// nodeIdentifier4.Label, so the identifier and the on-screen label show the same
				// text.
				nodeIdentifier4.Label = new StringValueWrapper("Sanction Act");
				
				MVCViewLabel lblLabel4 = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.txtActNumber")
				{
					Id = "ActNumberLabel",
					Controller = this,
					Text = nodeIdentifier4.Label,
				};
				_txtActNumber.AssociatedLabel = lblLabel4;
				// The key equals the element's Id, which is the name the view looks the element up
				// by.
				ViewData["txtActNumber"] = _txtActNumber;
			}
		}
		
		/// <summary>
		/// Initializes the instance of the element txtProcedureRequest located at section WIDGETS and subsection Community.Directory.CompanyFeedbackManagement
		/// Inputbox used to provide task ProcedureRequest
		/// </summary>
		public virtual void InitializeProcedureRequestElement()
		{
			// Same pattern as the ActNumber element, applied to the ProcedureRequest criterion.
			if(_txtProcedureRequest == null)
			{
				StringValueWrapper valueWrapper11 = new StringValueWrapper("");
				
				var txtProcedureRequestLocal = new MVCViewTextBox("Community.Directory.CompanyFeedbackManagement.txtProcedureRequest")
				{
					Controller = this,
					Id = "txtProcedureRequest",
					Name = "txtProcedureRequest",
					ValueNode = () => Model.SearchCriteria.Value.ProcedureRequest,
					HelpText = valueWrapper11,
					Title = valueWrapper11,
					Value = Model.SearchCriteria.Value.ProcedureRequest,
					MaxLength = 100,
				};
				
				_txtProcedureRequest = txtProcedureRequestLocal;
				MVCViewElementNodeIdentifier nodeIdentifier5 = null;

				nodeIdentifier5 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProcedureRequest);
				nodeIdentifier5.Name = "txtProcedureRequest";
				// Storing NodeId on the model node lets code that holds only the node find this
				// widget's identifier.
				Model.SearchCriteria.Value.ProcedureRequest.NodeId = nodeIdentifier5;
				nodeIdentifier5.Label = new StringValueWrapper("Procedure Reference");
				
				MVCViewLabel lblLabel5 = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.txtProcedureRequest")
				{
					Id = "ProcedureRequestLabel",
					Controller = this,
					Text = nodeIdentifier5.Label,
				};
				_txtProcedureRequest.AssociatedLabel = lblLabel5;
				// Registered under the element's Id, as with the other widgets.
				ViewData["txtProcedureRequest"] = _txtProcedureRequest;
			}
		}
		
		/// <summary>
		/// Initializes the instance of the element txtProcurementContract located at section WIDGETS and subsection Community.Directory.CompanyFeedbackManagement
		/// Inputbox used to provide task ProcurementContract
		/// </summary>
		public virtual void InitializeProcurementContractElement()
		{
			// Same lazy pattern, applied to the ProcurementContract criterion.
			if(_txtProcurementContract == null)
			{
				StringValueWrapper valueWrapper12 = new StringValueWrapper("");
				
				var txtProcurementContractLocal = new MVCViewTextBox("Community.Directory.CompanyFeedbackManagement.txtProcurementContract")
				{
					Controller = this,
					Id = "txtProcurementContract",
					Name = "txtProcurementContract",
					ValueNode = () => Model.SearchCriteria.Value.ProcurementContract,
					HelpText = valueWrapper12,
					Title = valueWrapper12,
					Value = Model.SearchCriteria.Value.ProcurementContract,
					MaxLength = 100,
				};
				
				_txtProcurementContract = txtProcurementContractLocal;
				MVCViewElementNodeIdentifier nodeIdentifier6 = null;

				nodeIdentifier6 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProcurementContract);
				nodeIdentifier6.Name = "txtProcurementContract";
				Model.SearchCriteria.Value.ProcurementContract.NodeId = nodeIdentifier6;
				// The visible label text differs from the property name, so only this string sets
				// what the user sees.
				nodeIdentifier6.Label = new StringValueWrapper("Contract Agreement Number");
				
				MVCViewLabel lblLabel6 = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.txtProcurementContract")
				{
					Id = "ProcurementContractLabel",
					Controller = this,
					Text = nodeIdentifier6.Label,
				};
				_txtProcurementContract.AssociatedLabel = lblLabel6;
				ViewData["txtProcurementContract"] = _txtProcurementContract;
			}
		}
		
		/// <summary>
		/// Initializes the instance of the element State located at section WIDGETS and subsection Community.Directory.CompanyFeedbackManagement
		/// Drop down list used to provide task State
		/// </summary>
		public virtual void InitializeStateElement()
		{
			// The drop-down follows the same lazy pattern, but builds its options from
			// Model.CompanyFeedbackStates.
			if(_selState == null)
			{
				StringValueWrapper valueWrapper13 = new StringValueWrapper("");
				
				var selStateLocal = new MVCViewSelect("Community.Directory.CompanyFeedbackManagement.selState")
				{
					Controller = this,
					Id = "selState",
					Name = "selState",
					ValueNode = () => Model.SearchCriteria.Value.State,
					HelpText = valueWrapper13,
					Title = valueWrapper13,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DropDown,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CompanyFeedbackStateValueNode, AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract?>(Model.CompanyFeedbackStates, itemState => 
					{
						// Each option takes its code from the enum name, its text from the same
						// name, and its submitted value from the enum's integer. For a member X
						// with value 2, the code is "Community.Directory.CompanyFeedbackState.X",
						// the text is "X" and the value is "2".
						return new MVCViewOption("Community.Directory.CompanyFeedbackState." + itemState.Value.ToString())
						{
							Text = new StringValueWrapper(itemState.Value.ToString()),
							Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
							Selected = (Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value))
						};
					})
				};
				
				_selState = selStateLocal;
				// The option codes above share the "Community.Directory.CompanyFeedbackState"
				// prefix; the call's name indicates that it adds this screen code only when it is
				// not already in IncludedScreenCodes.
				IncludedScreenCodes.AddIfNew("Community.Directory.CompanyFeedbackState");
				MVCViewElementNodeIdentifier nodeIdentifier7 = null;

				nodeIdentifier7 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
				nodeIdentifier7.Name = "selState";
				// As with the text boxes, the State node points back to its identifier. The
				// options are marked Selected only when State has a value, so an empty State
				// leaves no option preselected.
				Model.SearchCriteria.Value.State.NodeId = nodeIdentifier7;
				nodeIdentifier7.Label = new StringValueWrapper("State");
				
				MVCViewLabel lblLabel7 = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.selState")
				{
					Id = "StateLabel",
					Controller = this,
					Text = nodeIdentifier7.Label,
				};
				_selState.AssociatedLabel = lblLabel7;
				// Published last, once the label is attached, so the ViewData entry holds the
				// complete element.
				ViewData["selState"] = _selState;
			}
		}
	}
}
