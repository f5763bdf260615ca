/*
 * Lazily builds two elements of the procedure edit view. The first is a Yes/No radio button group
 * bound to the GeneralPurposeParticipationCheck node of the current request's SIIFIntegration; a
 * click on it sends an Ajax call to BudgetOriginGPPCheckChanged. The second is a table cell whose
 * only child is the element stored in _cbxBudgetOriginGPPValue. Each initializer does its work
 * only while its backing field is null, then registers the element by key through
 * AddViewElementInstance. Each ParentElement is read from a field when the element is created, so
 * it is null unless that parent was initialized earlier.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Wizards;
    using Fenlalio.CommonLibrary.MvcLib.Dispatchers;
    using Fenlalio.CommonLibrary.MvcLib.Trace;

    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        #region Generated

        #region Local Variables
		#endregion

		#region Area and Controller names
        #endregion
		
		#region Elements
		
		public virtual void InitializeBudgetOriginGPPCheckValueP2GenElement()
        {
            #region Configuration
			// Make Radio Button element
            var lastRadioButton = new StringValueWrapper("");
			// Repeated calls reuse the existing group, so the trigger, item creator and node id
			// are each set up once per controller instance.
			if (_rdbgBudgetOriginGPPCheckValueP2Gen == null)
            {
                // IsVisible is a delegate that is evaluated each time it is read. The group shows
                // only when the node is visible and HasBudgetSettingsDetails has a value equal to
                // true. HelpText and Title share one empty-string wrapper.
                var result = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGPPCheckValueP2GenFalseText")
                         {
                            Controller = this,
                            Id = "rdbgBudgetOriginGPPCheckValueP2Gen",
                            Name = "rdbgBudgetOriginGPPCheckValueP2Gen",
							ValueNode = () => this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck,
							IsVisible =
							 new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.IsVisible && this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value == true),
							ParentElement = this._trBudgetOriginGPPRowTdCell2,
                   HelpText = lastRadioButton, 
					Title = lastRadioButton };
				// Assigned before the remaining setup, since all later steps reach the group
				// through this field.
				this._rdbgBudgetOriginGPPCheckValueP2Gen = result;
				
#region ServiceCallObserver Configuration
// A click sends a GET that blocks the form and passes the group's current value, URI-encoded, as
// budgetOriginGPPCheckValue. The value is read through a lambda when the argument is evaluated.
_rdbgBudgetOriginGPPCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger
                           {
                               AreaName = AREA_NAME,
                               ControllerName = "ProcedureEdit",
                               ActionName = "BudgetOriginGPPCheckChanged",
							   UseAjax = true,
							   BlockForm = true,
							   Method = HttpVerbs.Get,
							   Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument
                                {
                                    Name = "budgetOriginGPPCheckValue",
                                     Value = new MVCViewFormElementArgumentValue() {Element = () => this._rdbgBudgetOriginGPPCheckValueP2Gen, AddEncodeUri = true }
                                }
                            })
                           });
							 // Builds the two boolean items from the same node as ValueNode, with
							 // "Yes" and "No" labels and the true and false text keys.
							 _rdbgBudgetOriginGPPCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginGPPCheckValueP2Gen, Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGPPCheckValueP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGPPCheckValueP2GenFalseText");
							 // The node id is assigned only when the request and integration have
							 // values and the node is non-null and enabled. Otherwise the node's
							 // NodeId is left as it was.
							 if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && !Object.ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck, null) && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.IsEnabled) {
							      var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck);
								  nodeId.Name = "rdbgBudgetOriginGPPCheckValueP2Gen";
								  Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.NodeId = nodeId;
							}
							
				// The "Controller.Action" key names the same action as the click trigger.
				GetServiceActionConfiguration(new List<string>
				{
					"ProcedureEdit.BudgetOriginGPPCheckChanged"
				}, _rdbgBudgetOriginGPPCheckValueP2Gen);
				#endregion
				
				AddViewElementInstance("BudgetOriginGPPCheckValueP2Gen", _rdbgBudgetOriginGPPCheckValueP2Gen);
			}
            #endregion
		}
		
		/// <summary>
		/// Same lazy pattern, building the third cell of the budget origin row.
		/// </summary>
		public virtual void InitializeBudgetOriginGPPRowCell3Element()
        {
            #region Configuration
			if (_trBudgetOriginGPPRowTdCell3 == null)
			{
				var result = new MVCViewTableCell(null)
				{
                    Controller = this,
                    Id = "trBudgetOriginGPPRow_tdCell3",
					CssClass = "Field",
					Width = new Unit("0%"),
				   ParentElement = this._trBudgetOriginGPPRow
				};
				this._trBudgetOriginGPPRowTdCell3 = result;
				// The child collection must exist before the child is added below.
				result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region Child Elements
				 // The child initializer runs first so that _cbxBudgetOriginGPPValue is set when
				 // it is added. If that element already existed, the existing one is added.
				 InitializeBudgetOriginGPPValueElement();
				this._trBudgetOriginGPPRowTdCell3.ChildElements.Add(_cbxBudgetOriginGPPValue);
				#endregion
				
				
				AddViewElementInstance("BudgetOriginGPPRowCell3", _trBudgetOriginGPPRowTdCell3);
			}
            #endregion
		}
		#endregion
		#endregion
    }
}
