/*
 * Builds, once per controller instance, a currency box bound to the current amendment's SIIF
 * integration ParticipationForEducation node. The box reads that node through a delegate and shows
 * only under a nested visibility rule. It takes its minimum, maximum and decimal digits from the
 * model. On change it sends an AJAX GET to UpdateBudgetOriginPFEValueTotal carrying its own value.
 * It then tags the enabled model node with its identifier, applies service action configuration
 * and registers itself under "BudgetOriginPFEValue".
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Providers;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    
    
    /// <summary>
    /// Generated controller of type 'AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeRequestSettingsForAmendmentSupportController'
    /// </summary>
    /// <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeRequestSettingsForAmendmentSupportController"/>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        #region Initializers
        
        public virtual void InitializeBudgetOriginPFEValueElement()
        {
			// The field is assigned only after construction begins, so any later call finds it set
			// and does nothing, returning without rebuilding the element or adding a second change
			// trigger.
			if (_cbxBudgetOriginPFEValue == null)
			{
				// One empty wrapper instance is shared as both help text and title.
				var urlParamValue = new StringValueWrapper("");
				
				var viewElement = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginPFEValue");
				viewElement.Controller = this;
				viewElement.Id = "cbxBudgetOriginPFEValue";
				viewElement.Name = "cbxBudgetOriginPFEValue";
				// ValueNode is a delegate, so the model node is re-read each time it is evaluated
				// rather than fixed when the element is built.
				viewElement.ValueNode = () =>
				{
					return Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation;
				}
				;
				viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						// Hidden whenever the node is not visible. Otherwise it is shown if
						// HasBudgetSettingsDetails has a value equal to false, else only if
						// ParticipationForEducationCheck has a value equal to true. Example: node
						// visible, HasBudgetSettingsDetails true, check unset gives hidden.
						return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.IsVisible ? ((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value == false) ? true : (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.HasValue ? this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.Value.Value == true : false)) : false;
						
					}
					);
				viewElement.ParentElement = _trBudgetOriginPFERowTdCell3;
				viewElement.HelpText = urlParamValue;
				viewElement.Title = urlParamValue;
				_cbxBudgetOriginPFEValue = viewElement;
				_cbxBudgetOriginPFEValue.Value = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation;
				// Bounds are copied only when the node has them, so absent limits leave the
				// element's own defaults in place.
				if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.MinValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.MinValue.HasValue == true)
				{
					_cbxBudgetOriginPFEValue.MinValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.MinValue;
				}
				if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.MaxValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.MaxValue.HasValue == true)
				{
					_cbxBudgetOriginPFEValue.MaxValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.MaxValue;
				}
				// Decimal places come from the amendment totals setting, not from the node itself.
				_cbxBudgetOriginPFEValue.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
				
				// OnChange is a collection; the action added to it below is what fires when the
				// value changes.
				var trigger_0 = _cbxBudgetOriginPFEValue.OnChange;
				{
					var triggerAction = new MVCViewElementCallActionTrigger();
					triggerAction.AreaName = AREA_NAME;
					triggerAction.ControllerName = CONTROLLER_NAME;
					triggerAction.ActionName = "UpdateBudgetOriginPFEValueTotal";
					triggerAction.UseAjax = true;
					triggerAction.BlockForm = true;
					triggerAction.Method = HttpVerbs.Get;
					triggerAction.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument {
									Name = "budgetOriginPFEValue",
									Value = new MVCViewFormElementArgumentValue 
									{
										Element = () => { return this._cbxBudgetOriginPFEValue; },
										AddEncodeUri = true
									}
								}});
					trigger_0.Add(triggerAction);
				}
				// A NodeId is attached only when the amendment and integration both have values,
				// the node exists and it is enabled; a disabled node stays without one.
				if ((this.Model.CurrentAmendment.HasValue) && (this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue) && (!object.ReferenceEquals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation, null)) && (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.IsEnabled))
				{
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation);
					nodeId.Name = "cbxBudgetOriginPFEValue";
					this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.NodeId = nodeId;
				}
				// The service action name matches the change trigger's action on this controller.
				GetServiceActionConfiguration(new string[] {
							"ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginPFEValueTotal"}, _cbxBudgetOriginPFEValue);
				// Registration happens last, after the element is fully configured.
				AddViewElementInstance("BudgetOriginPFEValue", _cbxBudgetOriginPFEValue);
			}
        }
        #endregion
    }
}
