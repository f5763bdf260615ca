/*
 * Builds the currency box for the current amendment's GeneralPurposeParticipation node the first
 * time it is called, then registers it under "BudgetOriginGPPValue". The box takes its value,
 * optional min and max bounds and decimal places from the model. Its visibility is decided afresh
 * each time from the node and two flags. A change sends a form-blocking Ajax GET to
 * UpdateBudgetOriginGPPValueTotal carrying the box's own URI-encoded value. The parent cell field
 * is read as it stands when this runs, so the box keeps whatever that field held at this point.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        public virtual void InitializeBudgetOriginGPPValueElement()
        {
            // The null check makes later calls do nothing, so the OnChange trigger is added and
            // the element registered only once per controller instance.
            if ((this._cbxBudgetOriginGPPValue == null))
            {
                // One empty wrapper is shared as both help text and title below.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper currentString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._cbxBudgetOriginGPPValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginGPPValue");
                this._cbxBudgetOriginGPPValue.Controller = this;
                this._cbxBudgetOriginGPPValue.Id = "cbxBudgetOriginGPPValue";
                this._cbxBudgetOriginGPPValue.Name = "cbxBudgetOriginGPPValue";
                // Being a delegate, the value node is looked up through the Model each time it is
                // read, whereas Value below holds the node found at initialization.
                this._cbxBudgetOriginGPPValue.ValueNode = () => 
                        {
                            return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation;
                        };
                // Example: if the node is hidden, the result is false. If it is visible and
                // HasBudgetSettingsDetails holds false, the result is true. If it is visible and
                // the details flag is true or unset, the result depends on the participation
                // check, so an unset check gives false.
                this._cbxBudgetOriginGPPValue.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                        {
                            if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.IsVisible)
                            {
                                if (this.Model.HasBudgetSettingsDetails.HasValue)
                                {
                                    // Only an explicit false short-circuits to visible; true or an
                                    // unset inner value falls through to the participation check.
                                    if ((this.Model.HasBudgetSettingsDetails.Value.Value == false))
                                    {
                                        return true;
                                    }
                                }
                                return ((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.Value));
                            }
                            return false;
                        });
                this._cbxBudgetOriginGPPValue.ParentElement = this._trBudgetOriginGPPRowTdCell3;
                this._cbxBudgetOriginGPPValue.HelpText = currentString;
                this._cbxBudgetOriginGPPValue.Title = currentString;
                this._cbxBudgetOriginGPPValue.Value = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation;
                // The bound is copied only when the node exists and its MinValue wrapper both
                // exists and holds a value. Otherwise the box keeps its own default minimum.
                if (((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation != null) 
                            && (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.MinValue != null)
                            && ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.MinValue).HasValue))
                {
                    this._cbxBudgetOriginGPPValue.MinValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.MinValue;
                }
                // The maximum follows the same three-step check as the minimum.
                if (((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation != null) 
                            && (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.MaxValue != null)
                            && ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.MaxValue).HasValue))
                {
                    this._cbxBudgetOriginGPPValue.MaxValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.MaxValue;
                }
                // Decimal places come from the amendment's totals setting, not from the
                // participation node.
                this._cbxBudgetOriginGPPValue.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
                // The argument's Element is a delegate returning this same box, so the posted
                // value is whatever the box holds when the change fires.
                this._cbxBudgetOriginGPPValue.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME, 
                            ControllerName = CONTROLLER_NAME, 
                            ActionName = "UpdateBudgetOriginGPPValueTotal", 
                            UseAjax = true, 
                            BlockForm = true, 
                            Method = HttpVerbs.Get, 
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "budgetOriginGPPValue", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () => 
                                            {
                                                return this._cbxBudgetOriginGPPValue;
                                            }, 
                                            AddEncodeUri = true
                                        }
                                    }})
                        });
                // Each wrapper level is checked before it is dereferenced. The node identifier is
                // replaced only while the node is enabled, so a disabled node keeps whatever
                // NodeId it already had.
                if ((this.Model.CurrentAmendment.HasValue 
                            && (this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue 
                            && (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation != null 
                            && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.IsEnabled))))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier vIdBudgetOriginGPPValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation);
                    vIdBudgetOriginGPPValue.Name = "cbxBudgetOriginGPPValue";
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.NodeId = vIdBudgetOriginGPPValue;
                }
                // The action key passed to the base class names the same
                // UpdateBudgetOriginGPPValueTotal action that the OnChange trigger calls.
                base.GetServiceActionConfiguration(new string[] {
                            "ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginGPPValueTotal"}, this._cbxBudgetOriginGPPValue);
                // The registration key drops the "cbx" prefix used in the box's Id and Name, so
                // lookups must use "BudgetOriginGPPValue".
                this.AddViewElementInstance("BudgetOriginGPPValue", this._cbxBudgetOriginGPPValue);
            }
        }
    }
}
