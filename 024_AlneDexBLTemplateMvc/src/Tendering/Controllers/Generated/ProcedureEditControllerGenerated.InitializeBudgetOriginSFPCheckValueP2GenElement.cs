/*
 * Builds two view elements on demand, each guarded by its backing field so that repeated calls
 * create nothing new. The radio button group shows Yes and No items bound to the current request's
 * SchoolFeedingProgramsCheck node. On each click it sends the group's value by Ajax GET to the
 * BudgetOriginSFPCheckChanged action, with the form blocked while the call runs. The table cell
 * creates its child collection, initializes the budget origin value element and adds it as its
 * only child. Both elements are registered by name through AddViewElementInstance.
 */
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
  {

 /// <summary>
    /// This method initializes the view element: RadioButtonGroup BudgetOriginSFPCheckValueP2Gen - This element is associated with BusinessItem(Value) Metadata.BooleanCheck.
    /// </summary>
		public virtual void InitializeBudgetOriginSFPCheckValueP2GenElement()
		{
			MVCViewRadioButtonGroup rdbgBudgetOriginSFPCheckValueP2GenElement;

			// With the field already set, the method does nothing, so the click trigger and item
			// creator are attached only once.
			if(_rdbgBudgetOriginSFPCheckValueP2Gen == null)
			{
				// One wrapper serves as both help text and title, so both show the same empty
				// text.
				StringValueWrapper valueHelpText = new StringValueWrapper(@"");
				rdbgBudgetOriginSFPCheckValueP2GenElement = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginSFPCheckValueP2GenFalseText")
				{ 
				  Controller = this,
				  Id = "rdbgBudgetOriginSFPCheckValueP2Gen",
				  Name = "rdbgBudgetOriginSFPCheckValueP2Gen",
				  ValueNode = () => this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck,
				  IsVisible = new DelegateValueWrapper< bool? >(() => this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.IsVisible && this.Model.HasBudgetSettingsDetails.HasValue  && ( this.Model.HasBudgetSettingsDetails.Value.Value == true ))
				  ,
				  ParentElement = _trBudgetOriginSFPRowTdCell2,
				  HelpText = valueHelpText,
				  Title = valueHelpText};
				// The field is set before the trigger and item creator are attached because both
				// refer to the field, not to the local variable.
				_rdbgBudgetOriginSFPCheckValueP2Gen = rdbgBudgetOriginSFPCheckValueP2GenElement;

				//Associate with Business Item Trigger (Value) Metadata.BooleanCheck
				_rdbgBudgetOriginSFPCheckValueP2Gen.OnClick.Add(
                      new MVCViewElementCallActionTrigger { 
					  AreaName = AREA_NAME,
					  ControllerName = @"ProcedureEdit",
					  ActionName = @"BudgetOriginSFPCheckChanged",
                      UseAjax = true,
                                  BlockForm = true,
                      Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection{new MVCViewArgument{Name = @"budgetOriginSFPCheckValue", Value = new MVCViewFormElementArgumentValue {Element = () => _rdbgBudgetOriginSFPCheckValueP2Gen,AddEncodeUri = true} }}});

				// The item creator is given the same model node as ValueNode, so the selected item
				// follows that node's boolean value.
				_rdbgBudgetOriginSFPCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginSFPCheckValueP2Gen, this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginSFPCheckValueP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginSFPCheckValueP2GenFalseText");

				// The identifier is set only when every level of the chain exists and the node is
				// enabled; for example, a disabled node gets no identifier under this name.
				if(this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.IsEnabled)
				  this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck) {Name = @"rdbgBudgetOriginSFPCheckValueP2Gen" };

				// The configuration is looked up for the same action that the click trigger calls.
				GetServiceActionConfiguration(new string[]{@"ProcedureEdit.BudgetOriginSFPCheckChanged"}, _rdbgBudgetOriginSFPCheckValueP2Gen);
				AddViewElementInstance(@"BudgetOriginSFPCheckValueP2Gen", _rdbgBudgetOriginSFPCheckValueP2Gen);
			}
		}
 /// <summary>
    /// This method initializes the view element: TableCell trBudgetOriginSFPRow_tdCell3.
    /// </summary>
		public virtual void InitializeBudgetOriginSFPRowCell3Element()
		{
			// Like the radio group, the cell and its child are built only on the first call.
			if(_trBudgetOriginSFPRowTdCell3 == null)
			{
				MVCViewTableCell trBudgetOriginSFPRowTdCell3Element;
				trBudgetOriginSFPRowTdCell3Element = new MVCViewTableCell(null)
				{ 
				  Controller = this,
				  Id = "trBudgetOriginSFPRow_tdCell3",
				  CssClass = @"Field",
				  Width = new Unit( @"0%"),
				  ParentElement = _trBudgetOriginSFPRow
				};
				_trBudgetOriginSFPRowTdCell3 = trBudgetOriginSFPRowTdCell3Element;
				// The collection must exist before the child is added below.
				_trBudgetOriginSFPRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// This call must come before the add, which reads the field that the value
				// element's initializer sets.
				InitializeBudgetOriginSFPValueElement();


				_trBudgetOriginSFPRowTdCell3.ChildElements.Add(_cbxBudgetOriginSFPValue);

				AddViewElementInstance(@"BudgetOriginSFPRowCell3", _trBudgetOriginSFPRowTdCell3);
			}

		}

	}

}
