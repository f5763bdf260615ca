/*
 * Builds, once per controller instance, the currency input for the budget-origin GPUC amount on a
 * change-request amendment settings form, and registers it with the controller. The box is bound
 * to the GeneralPurposeUnrestrictedCategories node of the current amendment's SIIF integration. It
 * takes its min/max bounds from that node and its decimal digits from the amendment. An edit fires
 * an AJAX GET to UpdateBudgetOriginGPUCValueTotal. The parent cell is read from
 * _trBudgetOriginGPUCRowTdCell3 at creation time, so whatever that field holds then becomes the
 * box's parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Customization;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    ///Class <see cref="ChangeRequestSettingsForAmendmentSupportControllerGenerated" /> controller is generated and is used as the base `partial` class for the implementation of complete controller code. Do not modify or access this file! To add/modify controller implementation use partial class.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        public virtual void InitializeBudgetOriginGPUCValueElement()
        {
            // The null check makes later calls do nothing, so the element keeps the settings and
            // the single change trigger from the first call.
            if((this._cbxBudgetOriginGPUCValue == null))
            {
                // A single empty wrapper serves as both help text and title.
                var emptyText = new StringValueWrapper("");
                // IsVisible is a delegate, so it is re-evaluated against the current model rather
                // than fixed here. The box shows only when the node is visible and either
                // HasBudgetSettingsDetails is set and false, or the GPUC check is set and true.
                // For example, a visible node with HasBudgetSettingsDetails false shows regardless
                // of the check, while HasBudgetSettingsDetails true with the check unset hides it.
                this._cbxBudgetOriginGPUCValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginGPUCValue") {
                                Controller = this,
                                Id = "cbxBudgetOriginGPUCValue",
                                Name = "cbxBudgetOriginGPUCValue",
                                ValueNode = () => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories,
                                IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.IsVisible == true) 
                                && (((this.Model.HasBudgetSettingsDetails.HasValue == true) 
                                && this.Model.HasBudgetSettingsDetails.Value.Value.Equals(false)) 
                                || ((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.HasValue == true) 
                                && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value.Value.Equals(true))))),
                                ParentElement = this._trBudgetOriginGPUCRowTdCell3,
                                HelpText = emptyText,
                                Title = emptyText};
                // Value is assigned the node once here, while ValueNode re-reads the node through
                // its delegate each time it is used.
                this._cbxBudgetOriginGPUCValue.Value = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories;
                // A bound is copied only when the node exists and the bound holds a value;
                // otherwise the box keeps whatever bound it had by default.
                if ((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories != null) 
                            && (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.MinValue != null) 
                            && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.MinValue.HasValue)
                {
                    this._cbxBudgetOriginGPUCValue.MinValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.MinValue;
                }
                if ((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories != null) 
                            && (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.MaxValue != null) 
                            && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.MaxValue.HasValue)
                {
                    this._cbxBudgetOriginGPUCValue.MaxValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.MaxValue;
                }
                // Precision comes from the amendment's TotalsDecimalPlaces, not from the GPUC node
                // itself.
                this._cbxBudgetOriginGPUCValue.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
                // On change, the box calls UpdateBudgetOriginGPUCValueTotal over AJAX, blocking
                // the form until the call returns.
                MVCViewElementCallActionTrigger onChange1 = new MVCViewElementCallActionTrigger();
                onChange1.AreaName = AREA_NAME;
                onChange1.ControllerName = "ChangeRequestSettingsForAmendmentSupport";
                onChange1.ActionName = "UpdateBudgetOriginGPUCValueTotal";
                onChange1.UseAjax = true;
                onChange1.BlockForm = true;
                // The one argument carries the box's current form value, URI-encoded, under the
                // name budgetOriginGPUCValue.
                onChange1.Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() {
                                Name = "budgetOriginGPUCValue",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = () => this._cbxBudgetOriginGPUCValue,
                                    AddEncodeUri = true,}
                                }
                        );
                onChange1.Method = System.Web.Mvc.HttpVerbs.Get;
                this._cbxBudgetOriginGPUCValue.OnChange.Add(onChange1);
                // The node gets an identifier only when the amendment, its SIIF integration and
                // the node are all present and the node is enabled. A disabled node is left
                // without a NodeId.
                if (((this.Model.CurrentAmendment.HasValue == true) 
                            && ((this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue == true) 
                            && (object.ReferenceEquals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories, null) == false))) 
                            && (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.IsEnabled == true))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier modelNodeId9 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories);
                    // The identifier's Name equals the element's Id, which ties the model node to
                    // this box.
                    modelNodeId9.Name="cbxBudgetOriginGPUCValue";
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.NodeId=modelNodeId9;
                }
                // The box is passed along with the UpdateBudgetOriginGPUCValueTotal action key for
                // service action configuration.
                this.GetServiceActionConfiguration(new string[] {
                                "ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginGPUCValueTotal"}, this._cbxBudgetOriginGPUCValue);
                // Registration uses the key "BudgetOriginGPUCValue", which differs from the
                // element Id "cbxBudgetOriginGPUCValue".
                this.AddViewElementInstance("BudgetOriginGPUCValue", this._cbxBudgetOriginGPUCValue);
            }
        }
    }
}
