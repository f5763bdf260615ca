/*
 * Builds, on first use, a currency box for the current amendment's SportsAndRecreation budget
 * value and sets up the controller's area and name. The initializer binds the box to that model
 * node, hangs it under the row cell field and takes visibility, bounds and decimal places from the
 * model. It then wires a change trigger that makes an ajax GET back to this same controller and
 * registers the box as a view element. The cell field has to be assigned before the initializer
 * runs, because it is read as the parent at that moment.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Diagnostics.CodeAnalysis;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DataContracts;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MetaModels.Types;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interactions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    using Fenlalio.CommonLibrary.MvcLib.Visitors;
    using Fenlalio.CommonLibrary.MvcBase.Helpers; using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers; using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Components;
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// The area and controller names are returned by the two overrides and also used in the
        /// change trigger, so the ajax call always comes back to this controller.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ChangeRequestSettingsForAmendmentSupport";
        /// <summary>
        /// Read once as the box's parent during initialization; if it is still null then, the box
        /// is created with a null parent.
        /// </summary>
        protected MVCViewTableCell _trBudgetOriginSARRowTdCell3;
        /// <summary>
        /// Stays null until the initializer runs; the null check there makes any later call leave
        /// the existing box and its triggers unchanged.
        /// </summary>
        protected MvcViewCurrencyBox _cbxBudgetOriginSARValue;
        /// <summary>
        /// Return controller area name.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        
        /// <summary>
        /// Return controller name.
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
        public virtual void InitializeBudgetOriginSARValueElement()
        {
            // One wrapper serves as both the help text and the title.
            StringValueWrapper emptyString = new StringValueWrapper("");
            if (this._cbxBudgetOriginSARValue == null)
            {
            _cbxBudgetOriginSARValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginSARValue");
            _cbxBudgetOriginSARValue.Controller = this;
            _cbxBudgetOriginSARValue.Id = "cbxBudgetOriginSARValue";
            _cbxBudgetOriginSARValue.Name = "cbxBudgetOriginSARValue";
            // ValueNode is a delegate and finds the node again each time it is evaluated, while
            // Value below is the node read once, now.
            _cbxBudgetOriginSARValue.ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation;
            // Visible only when the node is visible and either the budget settings flag is false
            // or the SportsAndRecreation check is true. For example, visible with the flag true
            // and the check null gives hidden, and visible with the flag null and the check true
            // gives shown.
            _cbxBudgetOriginSARValue.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.IsVisible == true
                                                                                   && ((Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false)
                                                                                      || (Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.HasValue
                                                                                          && Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value == true)) );

            _cbxBudgetOriginSARValue.ParentElement = this._trBudgetOriginSARRowTdCell3;
            _cbxBudgetOriginSARValue.HelpText = emptyString;
            _cbxBudgetOriginSARValue.Title = emptyString;
            _cbxBudgetOriginSARValue.Value = Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation;
                                                                       
            // A bound is copied only when the node exists and the bound has a value; otherwise the
            // box keeps its own default. The maximum below follows the same rule.
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.MinValue != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.MinValue.HasValue)
            {
                _cbxBudgetOriginSARValue.MinValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.MinValue;
            }

            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation != null &&  Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.MaxValue != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.MaxValue.HasValue)
            {
                 _cbxBudgetOriginSARValue.MaxValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.MaxValue;
            }
            

            // The number of decimal places comes from the amendment's totals setting, so it stays
            // in step with the other totals.
            _cbxBudgetOriginSARValue.DecimalDigits = Model.CurrentAmendment.Value.TotalsDecimalPlaces; 
            MVCViewElementTriggerCollection _cbxBudgetOriginSARValueTriggerCollection = _cbxBudgetOriginSARValue.OnChange;

            // On change the form is blocked and an ajax GET to UpdateBudgetOriginSARValueTotal is
            // sent, carrying the box's current value URI-encoded as budgetOriginSARValue.
            _cbxBudgetOriginSARValueTriggerCollection.Add(new MVCViewElementCallActionTrigger()
              {
                  AreaName = AREA_NAME,
                  ControllerName = CONTROLLER_NAME,
                  ActionName = "UpdateBudgetOriginSARValueTotal",
                  UseAjax = true,
                  BlockForm = true,
                  Method = HttpVerbs.Get,
                  Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument { Name = "budgetOriginSARValue", Value = new MVCViewFormElementArgumentValue() { Element = () => _cbxBudgetOriginSARValue, AddEncodeUri = true } }
                  )
                }
            );
              

           // The node gets an identifier named after the box only when it is enabled; a disabled
           // node keeps whatever NodeId it already had.
           if (Model.CurrentAmendment.HasValue  && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.IsEnabled)
           {
            MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation);
            identifier.Name = "cbxBudgetOriginSARValue";
            Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.NodeId = identifier;
           }
                        
           // The action key passed here names the same action that the change trigger calls, and
           // is passed together with the box.
           GetServiceActionConfiguration(new[] {"ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginSARValueTotal"}, this._cbxBudgetOriginSARValue);
            
            // Registration happens inside the null check, so the box is added under this key only
            // when it is first built.
            AddViewElementInstance("BudgetOriginSARValue", this._cbxBudgetOriginSARValue);
            }
        }
    }
}
