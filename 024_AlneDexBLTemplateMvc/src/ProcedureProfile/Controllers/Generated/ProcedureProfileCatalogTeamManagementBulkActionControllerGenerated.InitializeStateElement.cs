/*
 * Builds, on first use, the view elements for three search-criteria filters of the bulk-action
 * screen: a State dropdown, an OriginSide dropdown and a yes/no TeamDefault radio group. Each
 * initializer is guarded by a null check on its backing field, so later calls reuse the element
 * already built. Each element is bound to a node of Model.SearchCriteria, and that node gets an
 * identifier carrying the element name and label. A label element is then attached, and the
 * element is stored in ViewData under its name. Model, its SearchCriteria and its option lists
 * must be populated before these methods run, because the option creators and value bindings read
 * them.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
        /// <summary>
        /// Builds the State filter dropdown, with options taken from Model.BaseStates.
        /// </summary>
        public virtual void InitializeStateElement()
        {
      
            // A second call finds the field set and does nothing, so ViewData keeps the first
            // instance.
            if (_selState == null)
            {

                // One empty wrapper serves as both HelpText and Title.
                StringValueWrapper noneValue = new StringValueWrapper("");
                
                // ValueNode is a lambda, so the State node is looked up each time the element
                // calls it. Each option shows the enum name and posts its integer value; for
                // example, a member whose underlying value is 2 posts "2". An option is marked
                // selected only when State has a value equal to that item.
                _selState = new MVCViewSelect("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.selState")
                {
                    Controller = this, Id="selState",Name = "selState",ValueNode = () =>	{return Model.SearchCriteria.Value.State;},HelpText = noneValue,Title = noneValue,
                    LoadMSDropdownScript = false,DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(
                       
                        Model.BaseStates,
                        (itemState) => new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemState.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemState.Value.Value).ToString()),
                            Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)
                        }
                    )
                };

                // Registers the key prefix used by the option names above; AddIfNew keeps repeated
                // registrations from duplicating it.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

                MVCViewElementNodeIdentifier identifierState = null;

                // The identifier and the State node point at each other after the next two lines,
                // so the node can report the name and label of the element that edits it.
                identifierState = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                identifierState.Name = "selState";
                Model.SearchCriteria.Value.State.NodeId = identifierState;
                identifierState.Label = new StringValueWrapper("State");

                // The label's text is the same wrapper instance as identifierState.Label, so both
                // show the same "State" text.
                MVCViewLabel lblselState = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.selState")
                {
                    Id = "StateLabel",
                    Controller = this,
                    Text = identifierState.Label
                };

                _selState.AssociatedLabel = lblselState;

                // The ViewData key matches the element's Id and Name.
                ViewData["selState"] = _selState;
			}
        }

        /// <summary>
        /// Same pattern as the State dropdown, for OriginSide, with options from
        /// Model.ProcedureOriginSides.
        /// </summary>
        public virtual void InitializeOriginSideElement()
        {
      
            if (_selOriginSide == null)
            {

                StringValueWrapper noneValue = new StringValueWrapper("");
                
                _selOriginSide = new MVCViewSelect("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.selOriginSide")
                {
                    Controller = this, Id="selOriginSide",Name = "selOriginSide",ValueNode = () =>	{return Model.SearchCriteria.Value.OriginSide;},HelpText = noneValue,Title = noneValue,
                    LoadMSDropdownScript = false,DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ProcedureOriginSideValueNode, ProcedureOriginSideDataContract?>(
                       
                        Model.ProcedureOriginSides,
                        (itemOriginSide) => new MVCViewOption("Marketplace.ProcedureProfile.ProcedureOriginSide." + itemOriginSide.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemOriginSide.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemOriginSide.Value.Value).ToString()),
                            Selected = Model.SearchCriteria.Value.OriginSide.HasValue && Model.SearchCriteria.Value.OriginSide.Value.Equals(itemOriginSide.Value)
                        }
                    )
                };

                // Registers the prefix of the OriginSide option keys built above.
                IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureOriginSide");

                MVCViewElementNodeIdentifier identifierOriginSide = null;

                // Links the OriginSide node and its identifier both ways, as for State.
                identifierOriginSide = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OriginSide);
                identifierOriginSide.Name = "selOriginSide";
                Model.SearchCriteria.Value.OriginSide.NodeId = identifierOriginSide;
                identifierOriginSide.Label = new StringValueWrapper("OriginSide");

                MVCViewLabel lblselOriginSide = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.selOriginSide")
                {
                    Id = "OriginSideLabel",
                    Controller = this,
                    Text = identifierOriginSide.Label
                };

                _selOriginSide.AssociatedLabel = lblselOriginSide;

                ViewData["selOriginSide"] = _selOriginSide;
			}
        }

        /// <summary>
        /// Builds the TeamDefault filter as a radio group with one true option and one false option
        /// instead of a list of options.
        /// </summary>
        public virtual void InitializeTeamDefaultElement()
        {
      
            if (_rdbgTeamDefault == null)
            {

                StringValueWrapper noneValue = new StringValueWrapper("");
                
                // ItemCreator is not set in this initializer because the creator needs the group
                // itself, and the field is only assigned once the initializer finishes.
                _rdbgTeamDefault = new MVCViewRadioButtonGroup("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.rdbgTeamDefaultFalseText")
                {
                    Controller = this, Id="rdbgTeamDefault",Name = "rdbgTeamDefault",ValueNode = () =>	{return Model.SearchCriteria.Value.TeamDefault;},HelpText = noneValue,Title = noneValue
				};
				// Arguments run group, bound node, true text, false text, true key, false key; the
				// "Yes" text pairs with the TrueText key.
				_rdbgTeamDefault.ItemCreator = new MVCViewRadioButtonBooleanCreator(
					_rdbgTeamDefault, Model.SearchCriteria.Value.TeamDefault, 
					new StringValueWrapper("Yes"), 
					new StringValueWrapper("No"),
					"BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.rdbgTeamDefaultTrueText",
					"BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.rdbgTeamDefaultFalseText"
				);

                MVCViewElementNodeIdentifier identifierTeamDefault = null;

                identifierTeamDefault = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TeamDefault);
                identifierTeamDefault.Name = "rdbgTeamDefault";
				// Links the node back to its identifier, so the node carries the "rdbgTeamDefault"
				// name and "Default" label.
				Model.SearchCriteria.Value.TeamDefault.NodeId = identifierTeamDefault;
                identifierTeamDefault.Label = new StringValueWrapper("Default");

                MVCViewLabel lblrdbgTeamDefault = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.rdbgTeamDefault")
                {
                    Id = "TeamDefaultLabel",
                    Controller = this,
                    Text = identifierTeamDefault.Label
                };

                _rdbgTeamDefault.AssociatedLabel = lblrdbgTeamDefault;

                // The view reads the group from ViewData under the same name as its Id.
                ViewData["rdbgTeamDefault"] = _rdbgTeamDefault;
			}
        }

    }
    
}
