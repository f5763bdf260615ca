/*
 * Builds, once per controller instance, a currency input bound to the IndigenousReserves node
 * under the current amendment's SIIFIntegration, and registers it with the controller. The value
 * source and visibility are delegates, so they are evaluated on each read. The value, the bounds
 * and the decimal places are copied from the model when the box is built. Changing the value sends
 * an AJAX GET to UpdateBudgetOriginIRValueTotal carrying the box's encoded value. The box's parent
 * is whatever _trBudgetOriginIRRowTdCell3 holds at call time.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewExtensions;
using Fenlalio.ReferenceData.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
  {
    public virtual void InitializeBudgetOriginIRValueElement()
    {
      // Guard that makes repeated calls reuse the first instance instead of building a second box
      // and registering it again.
      if (this._cbxBudgetOriginIRValue != null)
        return;
      StringValueWrapper wrapper;
      DelegateValueWrapper<bool?> delegateValueWrapper;
      MvcViewCurrencyBox mvcViewCurrencyBox1 = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginIRValue");
      mvcViewCurrencyBox1.Controller = (MVCControllerBase) this;
      mvcViewCurrencyBox1.Id = "cbxBudgetOriginIRValue";
      mvcViewCurrencyBox1.Name = "cbxBudgetOriginIRValue";
      MvcViewCurrencyBox mvcViewCurrencyBox2 = mvcViewCurrencyBox1;
      // ValueNode is a delegate, so the node is looked up from the current model each time it is
      // read, not captured here.
      mvcViewCurrencyBox2.ValueNode = (Func<INode>) (() => (INode) this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves);
      MvcViewCurrencyBox mvcViewCurrencyBox3 = mvcViewCurrencyBox2;
      // Visible only when the node is visible and either HasBudgetSettingsDetails holds false or
      // IndigenousReservesCheck holds true. For example, with the node visible,
      // HasBudgetSettingsDetails true and the check unset, the box is hidden; setting the check to
      // true shows it. A flag with no value counts as failing its branch.
      delegateValueWrapper = new DelegateValueWrapper<bool?>((System.Func<bool?>) (() => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.IsVisible && (this.Model.HasBudgetSettingsDetails.HasValue && object.Equals((object) this.Model.HasBudgetSettingsDetails.Value.Value, (object) false) || this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.HasValue && object.Equals((object) this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.Value.Value, (object) true))));
      mvcViewCurrencyBox3.IsVisible = (IValueWrapper<bool?>) delegateValueWrapper;
      mvcViewCurrencyBox3.ParentElement = (MVCViewElement) this._trBudgetOriginIRRowTdCell3;
      // A single empty wrapper is shared by both HelpText and Title.
      wrapper = new StringValueWrapper("");
      mvcViewCurrencyBox3.HelpText = (IValueWrapper<string>) wrapper;
      mvcViewCurrencyBox3.Title = (IValueWrapper<string>) wrapper;
      // Stored before the trigger is built, because the argument lambda below reads this field
      // when the change fires.
      this._cbxBudgetOriginIRValue = mvcViewCurrencyBox3;
      this._cbxBudgetOriginIRValue.Value = (INumericValueWrapper) this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves;
      // Bounds are copied only when the node exists and its MinValue or MaxValue wrapper holds a
      // value. Otherwise the box keeps its own default for that bound.
      if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.MinValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.MinValue.HasValue)
        this._cbxBudgetOriginIRValue.MinValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.MinValue;
      if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.MaxValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.MaxValue.HasValue)
        this._cbxBudgetOriginIRValue.MaxValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.MaxValue;
      // Decimal places come from the amendment-wide TotalsDecimalPlaces rather than from the node
      // itself.
      this._cbxBudgetOriginIRValue.DecimalDigits = (IValueWrapper<short?>) this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
      // Each change posts back without a full page load, and BlockForm blocks the form while the
      // request runs.
      this._cbxBudgetOriginIRValue.OnChange.Add((MVCViewElementTrigger) new MVCViewElementCallActionTrigger()
      {
        AreaName = "Tendering",
        ControllerName = "ChangeRequestSettingsForAmendmentSupport",
        ActionName = "UpdateBudgetOriginIRValueTotal",
        UseAjax = true,
        BlockForm = true,
        Method = HttpVerbs.Get,
        Arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>) new MVCViewArgument[1]
        {
          new MVCViewArgument()
          {
            // The action receives the box's current value under this argument name, URI-encoded
            // because it travels in a GET query.
            Name = "budgetOriginIRValue",
            Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
            {
              Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._cbxBudgetOriginIRValue),
              AddEncodeUri = true
            }
          }
        })
      });
      // Only an enabled node gets a NodeId linking it to this box's name. A disabled or missing
      // node keeps whatever identifier it already had.
      if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !object.ReferenceEquals((object) this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves, (object) null) && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.IsEnabled)
      {
        MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier((INode) this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves);
        elementNodeIdentifier.Name = "cbxBudgetOriginIRValue";
        this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.NodeId = (INodeIdentifier) elementNodeIdentifier;
      }
      // Looks up the service action configuration for the change action's key and applies it to
      // this box.
      this.GetServiceActionConfiguration((IList<string>) new string[1]
      {
        "ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginIRValueTotal"
      }, (MVCViewElement) this._cbxBudgetOriginIRValue);
      // Registered under "BudgetOriginIRValue", a key that differs from the element Id
      // "cbxBudgetOriginIRValue".
      this.AddViewElementInstance("BudgetOriginIRValue", (IMVCViewElement) this._cbxBudgetOriginIRValue);
    }
  }
}
