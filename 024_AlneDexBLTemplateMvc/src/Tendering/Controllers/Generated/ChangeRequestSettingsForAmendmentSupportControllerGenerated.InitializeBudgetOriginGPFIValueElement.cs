/*
 * Builds, on first call only, the currency input for the current amendment's general-purpose free
 * investment value and registers it with the controller as a view element. The element's value and
 * visibility are delegates over the model, so they are read each time they are queried. Its bounds
 * and decimal places are copied from the model once, when it is built. Editing the box sends an
 * AJAX GET to UpdateBudgetOriginGPFIValueTotal with the box's value as an argument. If the node is
 * enabled, it is tagged with an identifier carrying this element's name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {



        public virtual void InitializeBudgetOriginGPFIValueElement()
        {
            // The cached field makes later calls do nothing, so bounds or decimal places changed
            // in the model afterwards are not copied onto the existing element.
            if (this._cbxBudgetOriginGPFIValue == null)
            {
                // One empty wrapper serves as both the help text and the title.
                var defaultHelpText = new StringValueWrapper("");
                var element = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginGPFIValue");
                element.Controller = this;
                element.Id = "cbxBudgetOriginGPFIValue";
                element.Name = "cbxBudgetOriginGPFIValue";
                element.ValueNode = () => { return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment; };
                // The box is hidden whenever the node itself is not visible. If the node is
                // visible, the box is shown when HasBudgetSettingsDetails has a value equal to
                // false. Otherwise it is shown only when GeneralPurposeFreeInvestmentCheck has a
                // value equal to true. Example: node visible, HasBudgetSettingsDetails true and
                // the check unset gives false.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => { if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.IsVisible) { if (this.Model.HasBudgetSettingsDetails.HasValue) { var hasBudgetSettingsDetails = this.Model.HasBudgetSettingsDetails.Value; if (object.Equals(hasBudgetSettingsDetails.Value, false)) return true; }  if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.HasValue) return object.Equals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.Value.Value, true); return false; }  return false; });
                // The parent cell field is read now rather than through a delegate, so whatever it
                // holds at this point becomes the parent.
                element.ParentElement = this._trBudgetOriginGPFIRowTdCell3;
                element.HelpText = defaultHelpText;
                element.Title = defaultHelpText;
                // The argument delegate built below reads this field when the trigger fires, not
                // the local variable.
                this._cbxBudgetOriginGPFIValue = element;
                _cbxBudgetOriginGPFIValue.Value = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment;
                // MinValue is copied only when the node exists and its MinValue holds a value.
                // Otherwise the element keeps its own default.
                if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.MinValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.MinValue.HasValue)
                {
                    _cbxBudgetOriginGPFIValue.MinValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.MinValue;
                }
                // MaxValue follows the same rule as MinValue.
                if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.MaxValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.MaxValue.HasValue)
                {
                    _cbxBudgetOriginGPFIValue.MaxValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.MaxValue;
                }
                // The precision comes from the amendment's TotalsDecimalPlaces rather than from
                // the node.
                _cbxBudgetOriginGPFIValue.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
                MVCViewElementCallActionTrigger _cbxBudgetOriginGPFIValueOnChangeTrigger_0 = new MVCViewElementCallActionTrigger();
                _cbxBudgetOriginGPFIValueOnChangeTrigger_0.AreaName = AREA_NAME;
                _cbxBudgetOriginGPFIValueOnChangeTrigger_0.ControllerName = CONTROLLER_NAME;
                _cbxBudgetOriginGPFIValueOnChangeTrigger_0.ActionName = "UpdateBudgetOriginGPFIValueTotal";
                _cbxBudgetOriginGPFIValueOnChangeTrigger_0.UseAjax = true;
                _cbxBudgetOriginGPFIValueOnChangeTrigger_0.BlockForm = true;
                _cbxBudgetOriginGPFIValueOnChangeTrigger_0.Method = HttpVerbs.Get;
                _cbxBudgetOriginGPFIValueOnChangeTrigger_0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                {
                    // The argument value is taken from this element and URI-encoded before it is
                    // added to the GET request.
                    Name = "budgetOriginGPFIValue",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => { return _cbxBudgetOriginGPFIValue; },
                        AddEncodeUri = true
                    }
                } });
                _cbxBudgetOriginGPFIValue.OnChange.Add(_cbxBudgetOriginGPFIValueOnChangeTrigger_0);
                // This is the only step that tests HasValue on the amendment and the integration
                // before using them. The identifier is assigned only when the node is enabled.
                if (this.Model.CurrentAmendment.Value.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment, null) && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment);
                    nodeIdentifier.Name = "cbxBudgetOriginGPFIValue";
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.NodeId = nodeIdentifier;
                }
                // The update action's service configuration is applied to the element that the
                // trigger calls.
                this.GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginGPFIValueTotal" }, _cbxBudgetOriginGPFIValue);
                // The registration key BudgetOriginGPFIValue differs from the element's Id and
                // Name, cbxBudgetOriginGPFIValue.
                this.AddViewElementInstance("BudgetOriginGPFIValue", _cbxBudgetOriginGPFIValue);
            }
        }
    }
}
