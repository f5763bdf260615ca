/*
 * Builds, once per controller instance, the currency input box bound to the
 * MunicipalitiesBanksMagdalenaRiver node of the current request's SIIF integration data, then
 * registers it among the controller's view elements. Tooltip, visibility and the bound node are
 * delegates read again each time they are used, while the value, limits and decimal places are
 * copied when the box is built. Editing the box posts its value by AJAX to the
 * UpdateBudgetOriginMBMRValueTotal action of ProcedureEdit. The parent cell field
 * _trBudgetOriginMBMRRowTdCell3 is read during initialization, so it should already be built or
 * the box gets a null parent.
 */
#region Usings

using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc;
using Html = System.Web.HttpUtility;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region /* ProcedureEditControllerGenerated - Generated (Template: Mvc/Controller/Edit/TemplateMvcServerControllerClassEditGenerated.cs.t4) */
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region /* CONSTANTS DECLARATION */
        #endregion

        #region /* CONTROLLER INFORMATION */

        #endregion

        #region /* BudgetOriginMBMRValue Element Accessors */
        #region InitializeBudgetOriginMBMRValueElement
        public virtual void InitializeBudgetOriginMBMRValueElement()
        {
            // Returns early once the box exists, so repeated calls keep the first instance and
            // never add a second change trigger or register the element twice.
            if (this._cbxBudgetOriginMBMRValue != null) return;
            // Localization runs inside the delegate, so the text is produced when read, not now;
            // the same wrapper feeds both HelpText and Title.
            DelegateValueWrapper<string> budgetOriginMBMRValueToolTip = new DelegateValueWrapper<string>(() => {
                                                            return this.Model.LocalizeInLanguage(this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Description);
                            
                                                        });
            this._cbxBudgetOriginMBMRValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginMBMRValue");
            this._cbxBudgetOriginMBMRValue.Controller = this;
            // Id and Name share the string used for the node identifier below, so renaming one
            // means renaming all three.
            this._cbxBudgetOriginMBMRValue.Id = "cbxBudgetOriginMBMRValue";
            this._cbxBudgetOriginMBMRValue.Name = "cbxBudgetOriginMBMRValue";
            this._cbxBudgetOriginMBMRValue.ValueNode = () => {return this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver;};
            // Visible only when the node's own IsVisible is true and either
            // HasBudgetSettingsDetails is explicitly false or the check flag has a value that is
            // true; for example, HasBudgetSettingsDetails null with the check true shows the box,
            // while HasBudgetSettingsDetails true with the check false hides it.
            this._cbxBudgetOriginMBMRValue.IsVisible = new DelegateValueWrapper<bool?>(() => {
                                                                                                                        return this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.IsVisible && 
                        (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Equals(false) || (this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value.Value.Equals(true)));
                                                                                                                    });
            this._cbxBudgetOriginMBMRValue.ParentElement = this._trBudgetOriginMBMRRowTdCell3;
            this._cbxBudgetOriginMBMRValue.HelpText = budgetOriginMBMRValueToolTip;
            this._cbxBudgetOriginMBMRValue.Title = budgetOriginMBMRValueToolTip;

            // The value is copied once here, unlike ValueNode above, which re-reads the node on
            // every call.
            this._cbxBudgetOriginMBMRValue.Value = this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver;
            // Limits are applied only when the node exists and the limit has a value; otherwise
            // the box keeps whatever limit it had by default.
            if(this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.MinValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.MinValue.HasValue)
                this._cbxBudgetOriginMBMRValue.MinValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.MinValue;
            if(this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.MaxValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.MaxValue.HasValue)
                this._cbxBudgetOriginMBMRValue.MaxValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.MaxValue;
            // Decimal places come from the request-wide totals setting, not from the node itself.
            this._cbxBudgetOriginMBMRValue.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;
            
            // The change trigger calls UpdateBudgetOriginMBMRValueTotal in this controller's area
            // by AJAX POST with BlockForm set.
            var budgetOriginMBMRValueChangeTrigger = new MVCViewElementCallActionTrigger();
                                        budgetOriginMBMRValueChangeTrigger.AreaName = AREA_NAME;
                                        budgetOriginMBMRValueChangeTrigger.ControllerName = "ProcedureEdit";
                                        budgetOriginMBMRValueChangeTrigger.ActionName = "UpdateBudgetOriginMBMRValueTotal";
                                        budgetOriginMBMRValueChangeTrigger.UseAjax = true;
                                        budgetOriginMBMRValueChangeTrigger.BlockForm = true;
                                        budgetOriginMBMRValueChangeTrigger.Method = HttpVerbs.Post;
                                        budgetOriginMBMRValueChangeTrigger.Arguments = new MVCViewArgumentCollection(new[] {
                                            new MVCViewArgument()
                                                                    {
                                    // In ASP.NET MVC this argument name is what binds to the
                                    // action's parameter; the element is resolved lazily through
                                    // the delegate and its value is URI-encoded because
                                    // AddEncodeUri is true.
                                    Name = "budgetOriginMBMRValue", 
                                    Value = new MVCViewFormElementArgumentValue(){ Element = () => { return this._cbxBudgetOriginMBMRValue; }, AddEncodeUri = true}
                                    }                        
                                    
                                                                    });
                                        
                                        this._cbxBudgetOriginMBMRValue.OnChange.Add(budgetOriginMBMRValueChangeTrigger
                );
                    
            // Unlike the earlier lines, this guard checks that the request and SIIF data are
            // present; a missing, null or disabled node gets no NodeId.
            if(this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver,  null) &&  this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.IsEnabled)
            {
                // The identifier wraps the node and takes the box's name, then is stored back on
                // the node.
                MVCViewElementNodeIdentifier budgetOriginMBMRValueNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver);
                budgetOriginMBMRValueNodeId.Name ="cbxBudgetOriginMBMRValue";
                this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.NodeId = budgetOriginMBMRValueNodeId;
            }

            // The action name passed here matches the trigger's controller and action, joined as
            // "ProcedureEdit.UpdateBudgetOriginMBMRValueTotal", and is sent together with the box.
            this.GetServiceActionConfiguration(new[] { "ProcedureEdit.UpdateBudgetOriginMBMRValueTotal" }, this._cbxBudgetOriginMBMRValue);
            // Registered under "BudgetOriginMBMRValue", without the "cbx" prefix used for Id and
            // Name.
            this.AddViewElementInstance("BudgetOriginMBMRValue", this._cbxBudgetOriginMBMRValue);
        }
        #endregion

        #endregion
    }
    #endregion

}
