/*
 * Lazily builds the currency box for the drinking-water-and-basic-sanitation budget origin value
 * on the amendment's SIIF integration, binding it to that model node. The box copies the node's
 * value, bounds and the amendment's totals decimal places. Its visibility is re-evaluated through
 * a delegate: the node must be visible, and either the model's HasBudgetSettingsDetails is
 * explicitly false or the node's check flag is true. For example, a visible node with
 * HasBudgetSettingsDetails null and the check flag unset stays hidden. Any edit fires a blocking
 * Ajax GET to UpdateBudgetOriginDWBSValueTotal, and the finished box is registered with the
 * controller under "BudgetOriginDWBSValue".
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.ReferenceData.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        //GENERATION: ELEMENT_INSTANCE_INITIALIZATION
        public virtual void InitializeBudgetOriginDWBSValueElement()
        {
            // Construction runs only while the field is still null, so later calls do nothing. The
            // first call's value, bounds and decimals stay in place, and the OnChange trigger is
            // not added a second time.
            if (this._cbxBudgetOriginDWBSValue == null)
            {
                // A single wrapper instance serves as both HelpText and Title.
                var empty = new StringValueWrapper("");

                // The string passed here is a resource-style key, separate from the Id and Name,
                // which the trigger and node identifier below rely on.
                this._cbxBudgetOriginDWBSValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginDWBSValue")
                {
                    Controller = this,
                    Id = "cbxBudgetOriginDWBSValue",
                    Name = "cbxBudgetOriginDWBSValue",
                    ValueNode = () => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation,
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.IsVisible && ((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value == false) || (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.Value.Value == true)) ? true : false),
                    ParentElement = this._trBudgetOriginDWBSRowTdCell3,
                    HelpText = empty,
                    Title = empty
                };

				//GENERATION: CONTROL FIELD SETUP START
				this._cbxBudgetOriginDWBSValue.Value = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation;
				// The bound is copied only when the node holds a minimum value; otherwise the
				// control keeps its own default.
				if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.MinValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.MinValue.HasValue) this._cbxBudgetOriginDWBSValue.MinValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.MinValue;
				// Same rule as the minimum: the maximum is copied only when the node actually
				// holds a value.
				if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.MaxValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.MaxValue.HasValue) this._cbxBudgetOriginDWBSValue.MaxValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.MaxValue;
				// Decimal places come from the amendment's totals setting, not from the node, so
				// every total on the amendment is formatted alike.
				this._cbxBudgetOriginDWBSValue.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
				//GENERATION: CONTROL FIELD SETUP END

                this._cbxBudgetOriginDWBSValue.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "UpdateBudgetOriginDWBSValueTotal",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // This is the parameter name the action receives. Its value is read
                            // from the box when the trigger fires and is URI-encoded because it
                            // travels in a GET query string.
                            Name = "budgetOriginDWBSValue",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._cbxBudgetOriginDWBSValue,
                                AddEncodeUri = true
                            }
                        }
                    })
                });

                // The node identifier is attached only when the amendment and SIIF integration
                // exist and the node is non-null and enabled. A disabled node keeps whatever
                // NodeId it already had.
                if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation, null) && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.IsEnabled)
                {
                    // The identifier's Name matches the control's Id, which ties the model node to
                    // this box.
                    var identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation) { Name = "cbxBudgetOriginDWBSValue" };
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.NodeId = identifier;
                }

                //GENERATION: SET_SERVICE_ACTIONS_CONFIGURATION
                this.GetServiceActionConfiguration(new string[]
                {
"ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginDWBSValueTotal"
                }, this._cbxBudgetOriginDWBSValue);
                
                //GENERATION: ADD_VIEW_ELEMENT_INSTANCE
                this.AddViewElementInstance("BudgetOriginDWBSValue", this._cbxBudgetOriginDWBSValue);
            }
        }
    }
}
