/*
 * Creates, once per controller instance, a currency input bound to the special-allocations node of
 * the current request's SIIF integration and registers it under "BudgetOriginSAValue". The element
 * takes its value, bounds and decimal precision from the model and shows only under a combined
 * visibility rule. Each change posts the value by AJAX to UpdateBudgetOriginSAValueTotal. The
 * parent cell _trBudgetOriginSARowTdCell3 must be set up before this runs.
 */
using System;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> 
	{
		#region Constants

		#endregion

		#region Controller
		#endregion

		#region Elements

		#region Elements declaration
		#endregion

		#region Elements initialization

		public virtual void InitializeBudgetOriginSAValueElement()
		{
			StringValueWrapper tooltip = new StringValueWrapper(String.Empty);
			// A repeated call returns without building a second element or adding a duplicate
			// change trigger.
			if (_cbxBudgetOriginSAValue == null)
			{
				MvcViewCurrencyBox elementBudgetOriginSAValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginSAValue")
				{

					Controller = this,
					Id = "cbxBudgetOriginSAValue",
					Name = "cbxBudgetOriginSAValue",
					ValueNode =() =>
					{
						// Read through a delegate, so the element tracks the node as it is when
						// rendered, not a copy taken here.
						return this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations;
					}


					,
					IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() =>
					{
						// Shown only if the node is visible and either the model reports no budget
						// settings details or the special-allocations check is ticked. A null on
						// either flag counts as not met, so a null HasBudgetSettingsDetails with
						// an unticked check hides the box.
						return this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.IsVisible && ((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value == false) || (this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value == true));
					})
	

					,

					ParentElement = _trBudgetOriginSARowTdCell3
					,
					HelpText = tooltip,
					Title = tooltip
				};
				_cbxBudgetOriginSAValue = elementBudgetOriginSAValue;
				_cbxBudgetOriginSAValue.Value = this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations;
				
				// Bounds are copied only when the node defines them; otherwise the element keeps
				// its own settings.
				if(this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.MinValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.MinValue.HasValue)
				{
					_cbxBudgetOriginSAValue.MinValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.MinValue;
				}
				
				if(this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.MaxValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.MaxValue.HasValue)
				{
					_cbxBudgetOriginSAValue.MaxValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.MaxValue;
				}
				
				// The request's totals precision is used, so this amount rounds like the other
				// totals.
				_cbxBudgetOriginSAValue.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;
				// BlockForm holds the form while the server recomputes the total.
				elementBudgetOriginSAValue.OnChange.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureEdit",
					ActionName = "UpdateBudgetOriginSAValueTotal",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(

						new MVCViewArgument()
						{
							Name = "budgetOriginSAValue",
							Value = new MVCViewFormElementArgumentValue()
							{
							Element = () =>
							{
								// The field is resolved when the trigger fires, so the argument
								// reads the element's current value.
								return _cbxBudgetOriginSAValue;
							}
							,
							AddEncodeUri = true
							}
						})
				}
				);

				// Only an enabled node gets a node identifier named after the element, tying it
				// back to this input.
				if(this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.IsEnabled) 
				{
					MVCViewElementNodeIdentifier elementNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations);
					elementNodeId.Name = "cbxBudgetOriginSAValue";
					this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.NodeId = elementNodeId;
				}
				
				// Applies the service-action configuration for UpdateBudgetOriginSAValueTotal to
				// this element.
				GetServiceActionConfiguration(new[] { "ProcedureEdit.UpdateBudgetOriginSAValueTotal" }, _cbxBudgetOriginSAValue);
				this.AddViewElementInstance("BudgetOriginSAValue", _cbxBudgetOriginSAValue);
			}
		}


		#endregion

		#endregion

	}
}
