/*
 * Lazily builds the currency input bound to the current amendment's SIIF integration
 * special-allocations node and registers it with the controller. On first use it wires visibility,
 * bounds, decimal places, a change trigger and a node identifier from the model, then stores the
 * control in a field so later calls reuse it. Editing the value posts it through Ajax to the
 * UpdateBudgetOriginSAValueTotal action. It reads the shared row-cell field as its parent, so that
 * cell should be set before this method runs.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels.Models;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.Common.Utility;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Newtonsoft.Json;
using AlneDex.DataSheetManager.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Community;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.Services.Marketplace.Contracts.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.MetaModels;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///This is a generated class and SHOULD NOT be modified (it will be overwritten)!
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region GeneralTab Elements

        public virtual void InitializeBudgetOriginSAValueElement()
        {
            // The null check makes construction and registration happen once, so model changes
            // after the first call do not reapply bounds, decimals or the node identifier.
            if (_cbxBudgetOriginSAValue == null)
            {
                // One empty wrapper is shared by both the help text and the title.
                var empty = new StringValueWrapper("");

                MvcViewCurrencyBox mvcViewCurrencyBox;
                mvcViewCurrencyBox = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginSAValue");
                mvcViewCurrencyBox.Controller = this;
                mvcViewCurrencyBox.Id = "cbxBudgetOriginSAValue";
                mvcViewCurrencyBox.Name = "cbxBudgetOriginSAValue";
                // ValueNode is a delegate, so it reads the model node each time it is evaluated,
                // while Value below is assigned once from the node as it is now.
                mvcViewCurrencyBox.ValueNode = () => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations;
                // The delegate runs whenever visibility is queried. If the node is hidden, the
                // control is hidden. If the node is visible and HasBudgetSettingsDetails is false,
                // the control shows whatever the check says. Otherwise it shows only when
                // SpecialAllocationsCheck has a value whose inner value is true.
                mvcViewCurrencyBox.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.IsVisible)
                    {
                        // A null HasBudgetSettingsDetails does not count as false, so it falls
                        // through to the SpecialAllocationsCheck test.
                        if (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Equals(false))
                        {
                            return true;
                        }
                        return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value.Value == true;
                    }
                    return false;
                });
                // The parent is whatever the cell field holds at this moment, and later changes to
                // that field are not picked up.
                mvcViewCurrencyBox.ParentElement = _trBudgetOriginSARowTdCell3;
                mvcViewCurrencyBox.HelpText = empty;
                mvcViewCurrencyBox.Title = empty;
                _cbxBudgetOriginSAValue = mvcViewCurrencyBox;
                _cbxBudgetOriginSAValue.Value = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations;
                // Bounds are copied only when the node exists and carries a value; otherwise
                // MinValue and MaxValue are left unassigned.
                if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations != null
                    && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.MinValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.MinValue.HasValue)
                {
                    _cbxBudgetOriginSAValue.MinValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.MinValue;
                }
                if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations != null
                    && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.MaxValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.MaxValue.HasValue)
                {
                    _cbxBudgetOriginSAValue.MaxValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.MaxValue;
                }
                // The precision follows the amendment's TotalsDecimalPlaces rather than anything
                // on the special-allocations node.
                _cbxBudgetOriginSAValue.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;

                // Each change posts by Ajax and blocks the form while the request runs. It sends
                // the control's current form value, URI-encoded, as budgetOriginSAValue.
                _cbxBudgetOriginSAValue.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "UpdateBudgetOriginSAValueTotal",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "budgetOriginSAValue",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => _cbxBudgetOriginSAValue, AddEncodeUri = true }
                        }
                    )
                });

                // The identifier is attached only when the amendment and its integration have
                // values and the node is enabled, so a disabled node keeps whatever NodeId it
                // already had.
                if (this.Model.CurrentAmendment.Value.HasValue
                    && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue
                    && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations != null
                    && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.IsEnabled)
                {
                    // The identifier takes the same name as the control's Id, which ties the model
                    // node to this input.
                    var cbxBudgetOriginSAValueNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations);
                    cbxBudgetOriginSAValueNodeId.Name = "cbxBudgetOriginSAValue";
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.NodeId = cbxBudgetOriginSAValueNodeId;
                }

                // The service action key pairs the change action with this control for
                // configuration lookup.
                GetServiceActionConfiguration(new List<string>() { "ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginSAValueTotal" }, _cbxBudgetOriginSAValue);

                // Registration uses the key "BudgetOriginSAValue", which differs from the element
                // Id "cbxBudgetOriginSAValue". Lookups by key must use this shorter form.
                AddViewElementInstance("BudgetOriginSAValue", _cbxBudgetOriginSAValue);
            }
        }
        #endregion
    }
}
