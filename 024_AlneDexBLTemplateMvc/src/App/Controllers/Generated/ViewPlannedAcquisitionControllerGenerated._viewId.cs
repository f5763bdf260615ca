/*
 * Copies an initialization response into this controller's view model and fills the matching
 * initialization request with the view id. FillModel goes through the response one property at a
 * time. For each property it sets the model's Value and then sets OriginalValue to that same
 * result, and after the last property it calls the OnAfterFillModel hook.
 * FillInitModelRequestMessage only writes to the request when the model's init action is View; it
 * then reads the _viewId field, which must already hold a value.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
  using System;
  using System.Linq.Expressions;

  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.Services.Contracts.Common;
  using vtService = Fenlalio.CommonLibrary.Services.Contracts.Common;
  using System.Web;
  
  using AlneDex.BLTemplate.Mvc.App.Models;
  using AlneDex.BLTemplate.Mvc.App.Controllers;

  public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<ViewPlannedAcquisitionModel>
  {

    /// <summary>
    /// Id of the record being viewed. It is read only in FillInitModelRequestMessage, and only when
    /// InitAction is View. Reading .Value while it is empty throws InvalidOperationException.
    /// </summary>
    private System.Nullable<long> _viewId;

    #region Proxy Calls
    /// <summary>
    /// Overwrites only the model properties whose response value is non-null. For list properties
    /// the response list must also be non-empty. Any skipped property keeps whatever Value and
    /// OriginalValue it had before. Both methods are virtual, so a derived controller can replace
    /// this mapping.
    /// </summary>
    protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.App.InitViewPlannedAcquisitionModelResponseMessage resp)
    {
      // Complex values go through an adapter Transform that receives the model's current value as
      // well as the response value. Plain values are assigned directly.
      if (resp.CurrentAnnualPurchasingPlan != null)
      {
          this.Model.CurrentAnnualPurchasingPlan.Value = AlneDex.Mvc.Marketplace.App.Models.AppModelsAdapter.Transform(this.Model.CurrentAnnualPurchasingPlan.Value, resp.CurrentAnnualPurchasingPlan);
          // OriginalValue is set from the transformed Value, not from the raw response, so the two
          // match once filling is done.
          this.Model.CurrentAnnualPurchasingPlan.OriginalValue = this.Model.CurrentAnnualPurchasingPlan.Value;
      }
      if (resp.CurrentAnnualPurchasingPlanNA != null)
      {
          this.Model.CurrentAnnualPurchasingPlanNA.Value = AlneDex.Mvc.Marketplace.App.Models.AppModelsAdapter.Transform(this.Model.CurrentAnnualPurchasingPlanNA.Value, resp.CurrentAnnualPurchasingPlanNA);
          this.Model.CurrentAnnualPurchasingPlanNA.OriginalValue = this.Model.CurrentAnnualPurchasingPlanNA.Value;
      }
      // The Count > 0 test means an empty list in the response leaves the existing MonthsList
      // unchanged rather than clearing it. The location and category lists follow the same rule.
      if (resp.MonthsList != null && resp.MonthsList.Count > 0)
      {
          this.Model.MonthsList.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.MonthsList.Value, resp.MonthsList);
          this.Model.MonthsList.OriginalValue = this.Model.MonthsList.Value;
      }
      // From here through BusinessOperationName each value is copied as is, with no adapter.
      if (resp.ExpectedDurationUnit != null)
      {
          this.Model.ExpectedDurationUnit.Value = resp.ExpectedDurationUnit;
          this.Model.ExpectedDurationUnit.OriginalValue = this.Model.ExpectedDurationUnit.Value;
      }
      if (resp.BudgetOrigin != null)
      {
          this.Model.BudgetOrigin.Value = resp.BudgetOrigin;
          this.Model.BudgetOrigin.OriginalValue = this.Model.BudgetOrigin.Value;
      }
      if (resp.FutureBudgetState != null)
      {
          this.Model.FutureBudgetState.Value = resp.FutureBudgetState;
          this.Model.FutureBudgetState.OriginalValue = this.Model.FutureBudgetState.Value;
      }
      if (resp.PPCUniqueNameLabel != null)
      {
          this.Model.PPCUniqueNameLabel.Value = resp.PPCUniqueNameLabel;
          this.Model.PPCUniqueNameLabel.OriginalValue = this.Model.PPCUniqueNameLabel.Value;
      }
      if (resp.SubProcedureTypeLabel != null)
      {
          this.Model.SubProcedureTypeLabel.Value = resp.SubProcedureTypeLabel;
          this.Model.SubProcedureTypeLabel.OriginalValue = this.Model.SubProcedureTypeLabel.Value;
      }
      if (resp.SubProcedureTypeCode != null)
      {
          this.Model.SubProcedureTypeCode.Value = resp.SubProcedureTypeCode;
          this.Model.SubProcedureTypeCode.OriginalValue = this.Model.SubProcedureTypeCode.Value;
      }
      if (resp.SelectedLocationName != null)
      {
          this.Model.SelectedLocationName.Value = resp.SelectedLocationName;
          this.Model.SelectedLocationName.OriginalValue = this.Model.SelectedLocationName.Value;
      }
      if (resp.SelectedCountryName != null)
      {
          this.Model.SelectedCountryName.Value = resp.SelectedCountryName;
          this.Model.SelectedCountryName.OriginalValue = this.Model.SelectedCountryName.Value;
      }
      if (resp.SelectedProvinceName != null)
      {
          this.Model.SelectedProvinceName.Value = resp.SelectedProvinceName;
          this.Model.SelectedProvinceName.OriginalValue = this.Model.SelectedProvinceName.Value;
      }
      if (resp.SelectedCityName != null)
      {
          this.Model.SelectedCityName.Value = resp.SelectedCityName;
          this.Model.SelectedCityName.OriginalValue = this.Model.SelectedCityName.Value;
      }
      if (resp.BusinessOperationName != null)
      {
          this.Model.BusinessOperationName.Value = resp.BusinessOperationName;
          this.Model.BusinessOperationName.OriginalValue = this.Model.BusinessOperationName.Value;
      }
      // Selected-item and list values for locations and categories are converted by the
      // reference-data CoreModelsAdapter, whereas the annual-plan values use AppModelsAdapter.
      if (resp.SelectedLocationDelete != null)
      {
          this.Model.SelectedLocationDelete.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.SelectedLocationDelete.Value, resp.SelectedLocationDelete);
          this.Model.SelectedLocationDelete.OriginalValue = this.Model.SelectedLocationDelete.Value;
      }
      if (resp.AcquisitionLocationList != null && resp.AcquisitionLocationList.Count > 0)
      {
          this.Model.AcquisitionLocationList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.AcquisitionLocationList.Value, resp.AcquisitionLocationList);
          this.Model.AcquisitionLocationList.OriginalValue = this.Model.AcquisitionLocationList.Value;
      }
      if (resp.CategorizationCode != null)
      {
          this.Model.CategorizationCode.Value = resp.CategorizationCode;
          this.Model.CategorizationCode.OriginalValue = this.Model.CategorizationCode.Value;
      }
      if (resp.SelectedCategoryDelete != null)
      {
          this.Model.SelectedCategoryDelete.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.SelectedCategoryDelete.Value, resp.SelectedCategoryDelete);
          this.Model.SelectedCategoryDelete.OriginalValue = this.Model.SelectedCategoryDelete.Value;
      }
      if (resp.AcquisitionCategoryList != null && resp.AcquisitionCategoryList.Count > 0)
      {
          this.Model.AcquisitionCategoryList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.AcquisitionCategoryList.Value, resp.AcquisitionCategoryList);
          this.Model.AcquisitionCategoryList.OriginalValue = this.Model.AcquisitionCategoryList.Value;
      }
      // Runs after every property has been handled, including when none were copied, so an
      // override sees the final model state.
      this.OnAfterFillModel();
    }
    
    /// <summary>
    /// Any other InitAction leaves the request untouched.
    /// </summary>
    protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.App.InitViewPlannedAcquisitionModelRequestMessage req)
    {
      if (this.Model.InitAction == ViewPlannedAcquisitionInitActionEnum.View)
      {
          // If _viewId is null at this point, this line throws before the action name is set.
          req.Id = this._viewId.Value;
          // Sends the enum member's name as text, which is "View".
          req.ControllerInitActionName = ViewPlannedAcquisitionInitActionEnum.View.ToString();
      }
    }
    #endregion

  }
}
