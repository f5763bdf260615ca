/*
 * Three AJAX-style handlers each take a submitted amount for one budget-origin funding source (own
 * resources AGRI, credit resources, own resources), round it and store it on the current
 * amendment's SIIF integration. They then recompute the budget-origin sum and write the refreshed
 * HTML rows straight to the response. All three follow the same shape: a gate on the
 * budget-settings flag and the source's check flag, a valid-value branch and a reset-to-zero
 * branch. Each then calls ReloadBPINElements and returns an empty result.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        #region UpdateBudgetOriginOwnResourcesAGRIValueTotal
        /// <summary>
        /// The response body is produced only through the HTML writer, so the caller receives
        /// rendered table rows rather than a view.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginOwnResourcesAGRIValueTotalInternal()
        {
            // The block is skipped only when HasBudgetSettingsDetails is true and
            // OwnResourcesAGRICheck is null or false. A null or false settings flag always lets
            // the update run.
            if (!Model.HasBudgetSettingsDetails.HasValue
                || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false)
                || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.Value == true))
            {
                // Only a non-null, non-negative amount is accepted. Null or negative input falls
                // to the else branch, which forces the stored amount to zero.
                if (UpdateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue != null && UpdateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue != null && UpdateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue >= 0)
                {
                    // The amount is rounded to the amendment's totals precision before it is
                    // stored. For example, 1234.5678 with 2 decimal places becomes 1234.57.
                    // Math.Round's default midpoint-to-even rule turns 0.125 into 0.12.
                    UpdateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue = Math.Round(
                        UpdateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue.Value, 
                        Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value 
                        = UpdateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue.Value;

                    // The sum is recalculated before the total row element is initialized, so the
                    // rebuilt total row reflects the new amount.
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginTotalRowElement();
                    // In this branch only the total row is re-rendered; the source's own row is
                    // not rewritten.
                    using (var htmlWriter = CreateHtmlTextWriter())
                    {
                        WriteRow(htmlWriter, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // On reset, the source row is rebuilt as well as the total row. Both are
                    // written, so the client's input row shows the stored zero instead of the
                    // rejected value.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value = 0;
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginOwnResourcesAGRIRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (var htmlWriter = CreateHtmlTextWriter())
                    {
                        WriteRow(htmlWriter, _trBudgetOriginOwnResourcesAGRIRow);
                        WriteRow(htmlWriter, _trBudgetOriginTotalRow);
                    }
                }
            }
 
            // This runs on every path, including when the gate above skips the update entirely.
            ReloadBPINElements();
            return new EmptyResult();
        }
        #endregion
        #region UpdateBudgetOriginCreditResourcesValueTotal
        /// <summary>
        /// This mirrors the AGRI handler but reads CreditResourcesCheck and writes CreditResources.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginCreditResourcesValueTotalInternal()
        {
            // The update is skipped only when budget settings are enabled and CreditResourcesCheck
            // is not true.
            if (!Model.HasBudgetSettingsDetails.HasValue
                || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false)
                || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck.Value == true))
            {
                // A non-negative amount is rounded to TotalsDecimalPlaces and stored, and only the
                // total row is re-rendered. Anything else takes the reset path below.
                if (UpdateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue != null && UpdateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue != null && UpdateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue >= 0)
                {

                    UpdateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue = Math.Round(
                         UpdateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue.Value, 
                        Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.Value = UpdateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue.Value;

                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginTotalRowElement();
                    using (var htmlWriter = CreateHtmlTextWriter())
                    {
                        WriteRow(htmlWriter, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // The credit-resources row is written before the total row after the amount is
                    // zeroed.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.Value = 0;
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginCreditResourcesRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (var htmlWriter = CreateHtmlTextWriter())
                    {
                        WriteRow(htmlWriter, _trBudgetOriginCreditResourcesRow);
                        WriteRow(htmlWriter, _trBudgetOriginTotalRow);
                    }
                }
            }
            ReloadBPINElements();
            return new EmptyResult();
        }
        #endregion
        #region UpdateBudgetOriginOwnResourcesValueTotal
        /// <summary>
        /// This mirrors the other two handlers but reads OwnResourcesCheck and writes OwnResources.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginOwnResourcesValueTotalInternal()
        {
            if (!Model.HasBudgetSettingsDetails.HasValue
                || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false)
                || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck.Value == true))
            {
                // The same non-null, non-negative rule applies: accepted values are rounded and
                // stored, and rejected ones reset the amount to zero.
                if (UpdateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue != null && UpdateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue != null && UpdateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue >= 0)
                {

                    UpdateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue = Math.Round(
                        UpdateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue.Value, 
                        Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.Value = UpdateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue.Value;

                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginTotalRowElement();
                    using (var htmlWriter = CreateHtmlTextWriter())
                    {
                        WriteRow(htmlWriter, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // A zeroed amount causes both the own-resources row and the total row to be
                    // rebuilt and written, in that order.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.Value = 0;
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginOwnResourcesRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (var htmlWriter = CreateHtmlTextWriter())
                    {
                        WriteRow(htmlWriter, _trBudgetOriginOwnResourcesRow);
                        WriteRow(htmlWriter, _trBudgetOriginTotalRow);
                    }
                }
            }
            // Like the other handlers, BPIN elements are reloaded whether or not the amount was
            // updated.
            ReloadBPINElements();
            return new EmptyResult();
        }
        #endregion
    }
}
