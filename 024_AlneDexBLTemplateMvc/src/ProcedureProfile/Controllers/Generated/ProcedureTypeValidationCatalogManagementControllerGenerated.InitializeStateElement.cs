/*
 * Builds, on first use, the four search-criteria inputs of the procedure type validation catalog
 * screen: a state dropdown, a catalog version text box, and two create-date boxes. Each method
 * acts only while its backing field is null. It binds the element to a node under
 * Model.SearchCriteria.Value, then gives that node a NodeId that carries the label text. It also
 * attaches a label that shares that text and stores the element in ViewData under its id. Model
 * and SearchCriteria must already be populated, because every method reads them at once.
 */
using Fenlalio.CommonLibrary.Common.Enum;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Linq;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Validations;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
        public virtual void InitializeStateElement()
        {
			// Repeated calls are no-ops, so the element and label built on the first call are kept
			// for the rest of the controller's life.
			if (_selState == null)
			{
				// One wrapper instance serves as both HelpText and Title.
				var emptyHelpText = new StringValueWrapper("");
				// The ItemCreator turns each entry of Model.ProcedureProfileCatalogStates into an
				// option. The option's key and text use the state's name, and its submitted value
				// is the state's integer value: a state that casts to 2 posts "2". Each entry's
				// value must be non-null, because the inner .Value would throw otherwise. An
				// option is selected only when the criteria State has a value equal to that entry;
				// with no State, nothing is selected.
				_selState = new MVCViewSelect("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.selState")
				{
					Controller = this,
					Id = "selState",
					Name = "selState",
					ValueNode = () => Model.SearchCriteria.Value.State,
					HelpText = emptyHelpText,
					Title = emptyHelpText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Normal,
         			ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogStateDataContractValueNode, global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract?>(Model.ProcedureProfileCatalogStates, itemState => new MVCViewOption("Marketplace.ProcedureProfile.ProcedureProfileCatalogState." + itemState.Value.ToString())
					{
						Text = new StringValueWrapper(itemState.Value.ToString()),
						Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
						Selected = Model.SearchCriteria.Value.State.HasValue ? (Model.SearchCriteria.Value.State.Value.Equals(itemState.Value) ? true : false) : false
					})
				};

				// Registers the prefix used by the option keys above, and AddIfNew keeps a
				// repeated call from adding it twice.
				IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureProfileCatalogState");
				var selStateNodeid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
				selStateNodeid.Name = "selState";
				// Links the model node back to an identifier named like the element. The Label set
				// on the next line still reaches the node, because the same identifier object is
				// shared.
				Model.SearchCriteria.Value.State.NodeId = selStateNodeid;
				selStateNodeid.Label = new StringValueWrapper("State");
				// The label's Text is the identifier's Label wrapper itself, so the node
				// identifier and the visible label show the same wrapper.
				var selStateLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.selState")
				{
					Id = "StateLabel",
					Controller = this,
					Text = selStateNodeid.Label
				};

				_selState.AssociatedLabel = selStateLabel;
				// The ViewData key matches the element's Id and Name, so the view can find the
				// element by that id.
				ViewData["selState"] = _selState;
			}
        }

		public virtual void InitializeCatalogVersionElement()
		{
			if (_txtCatalogVersion == null)
			{
				var emptyHelpText = new StringValueWrapper("");
				// Value is read from the node once, here, while ValueNode stays a lambda that is
				// evaluated whenever the element asks for it. MaxLength caps input at 10
				// characters.
				_txtCatalogVersion = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.txtCatalogVersion")
				{
					Controller = this,
					Id = "txtCatalogVersion",
					Name = "txtCatalogVersion",
					ValueNode = () => Model.SearchCriteria.Value.CatalogVersion,
					HelpText = emptyHelpText,
					Title = emptyHelpText,
					Value = (Model.SearchCriteria.Value.CatalogVersion),
					MaxLength = 10,
				};




				var txtCatalogVersionNodeid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CatalogVersion);
				txtCatalogVersionNodeid.Name = "txtCatalogVersion";
				Model.SearchCriteria.Value.CatalogVersion.NodeId = txtCatalogVersionNodeid;
				txtCatalogVersionNodeid.Label = new StringValueWrapper("Catalog Version");
				var txtCatalogVersionLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.txtCatalogVersion")
				{
					Id = "CatalogVersionLabel",
					Controller = this,
					Text = txtCatalogVersionNodeid.Label
				};
				_txtCatalogVersion.AssociatedLabel = txtCatalogVersionLabel;
				ViewData["txtCatalogVersion"] = _txtCatalogVersion;
			}
		}

		public virtual void InitializeCreateDateFromElement()
		{
			if (_dtmbCreateDateFrom == null)
			{
				// Despite the variable name, this wrapper holds the label text, so the help text
				// and title repeat the label.
				var emptyHelpText = new StringValueWrapper("Create Date from");
				_dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.dtmbCreateDateFrom")
				{
					Controller = this,
					Id = "dtmbCreateDateFrom",
					Name = "dtmbCreateDateFrom",
					ValueNode = () => Model.SearchCriteria.Value.CreateDateFrom,
					HelpText = emptyHelpText,
					Title = emptyHelpText,
					Value = (Model.SearchCriteria.Value.CreateDateFrom),
				};
				// Working-hours validation is decided once, at initialization, from the element
				// and a key written as the model path with underscores. The boolean is then
				// wrapped, so later renders reuse this result.
				_dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));




				var dtmbCreateDateFromNodeid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
				dtmbCreateDateFromNodeid.Name = "dtmbCreateDateFrom";
				// As with the other fields, the date node's NodeId points back to this identifier,
				// whose Label is filled in next.
				Model.SearchCriteria.Value.CreateDateFrom.NodeId = dtmbCreateDateFromNodeid;
				dtmbCreateDateFromNodeid.Label = new StringValueWrapper("Create Date from");
				var dtmbCreateDateFromLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.dtmbCreateDateFrom")
				{
					Id = "CreateDateFromLabel",
					Controller = this,
					Text = dtmbCreateDateFromNodeid.Label
				};
				_dtmbCreateDateFrom.AssociatedLabel = dtmbCreateDateFromLabel;
				ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
			}
		}

		public virtual void InitializeCreateDateToElement()
		{
			if (_dtmbCreateDateTo == null)
			{
				var emptyHelpText = new StringValueWrapper("Create Date to");
				// Mirrors the "from" box except for the bound node, the ids and the key passed to
				// ValidateWorkingHours.
				_dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.dtmbCreateDateTo")
				{
					Controller = this,
					Id = "dtmbCreateDateTo",
					Name = "dtmbCreateDateTo",
					ValueNode = () => Model.SearchCriteria.Value.CreateDateTo,
					HelpText = emptyHelpText,
					Title = emptyHelpText,
					Value = (Model.SearchCriteria.Value.CreateDateTo),
				};
				// The key differs from the "from" box only in its last segment, which matches the
				// bound node.
				_dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));




				var dtmbCreateDateToNodeid = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateTo);
				dtmbCreateDateToNodeid.Name = "dtmbCreateDateTo";
				Model.SearchCriteria.Value.CreateDateTo.NodeId = dtmbCreateDateToNodeid;
				dtmbCreateDateToNodeid.Label = new StringValueWrapper("Create Date to");
				var dtmbCreateDateToLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.dtmbCreateDateTo")
				{
					Id = "CreateDateToLabel",
					Controller = this,
					Text = dtmbCreateDateToNodeid.Label
				};
				_dtmbCreateDateTo.AssociatedLabel = dtmbCreateDateToLabel;
				// Published under the same id as the element, like the other three inputs.
				ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
			}
		}

	}
}
