/*
 * Handles three partial-page updates of the budget origin table, one each for the GPP, SAR and
 * Culture amounts. Each method first tests the budget settings flag and the matching participation
 * check. It then stores the posted amount rounded to the request's totals precision, or 0 when the
 * amount is missing or negative. Next it reruns the dependent calculations, rebuilds the affected
 * table rows and writes them through an HTML text writer. BPIN elements are reloaded in every
 * case, and the edited amount's own row is written only when its value was forced to 0.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Recomputes GSP and the budget origin sum after a GPP edit and writes back the GSP and
        /// total rows, plus the GPP row when the input was rejected.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginGPPValueTotalInternal()
        {
            // Because && binds tighter than ||, the update runs when the settings flag is absent,
            // when it holds false, or when it holds true and GeneralPurposeParticipationCheck is
            // also true. A present flag whose inner value is null, or a true flag with the check
            // unset or false, skips straight to ReloadBPINElements.
            if (!Model.HasBudgetSettingsDetails.HasValue ||
                (!Model.HasBudgetSettingsDetails.Value.GetValueOrDefault() &&
                    Model.HasBudgetSettingsDetails.Value.HasValue ||
                    Model.HasBudgetSettingsDetails.Value.GetValueOrDefault() &&
                    Model.HasBudgetSettingsDetails.Value.HasValue &&
                        (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue &&
                            Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.GetValueOrDefault() &&
                                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.HasValue)))
            {
                // Null and negative amounts both take the else branch, so an input of -5 is stored
                // as 0 just like an empty one.
                if (UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue != null &&
                    UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue >= 0)
                {
                    // Math.Round defaults to midpoint-to-even, so with TotalsDecimalPlaces 0 an
                    // input of 2.5 becomes 2. The rounded value is written back to the parameter
                    // so the model receives exactly that figure.
                    UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue = System.Math.Round(
                        UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue.Value,
                        Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);

                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue.Value;

                    // GPP itself is not recalculated here, since it is the value just set. The sum
                    // runs after GSP so any total it forms uses the new GSP.
                    CalculateGSPValue();

                    CalculateSumOfBugetOrigin();

                    // Rows are rebuilt only after the calculations so they carry the updated
                    // figures. The GPP row is left out in this branch.
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    // The writer is disposed at the end of the using block, after both rows are
                    // written in GSP, total order.
                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // A rejected input resets the stored amount to 0 before the same recalculation
                    // runs.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = 0;

                    CalculateGSPValue();

                    CalculateSumOfBugetOrigin();

                    // In this branch the GPP row is also rebuilt and written first, so the page
                    // shows the 0 now stored instead of the rejected input.
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGPPRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }

            // Runs whether or not the budget condition let the update through.
            ReloadBPINElements();

            // The rows have already gone out through the writer, so the action result carries no
            // content of its own.
            return new EmptyResult();
        }

        /// <summary>
        /// Follows the GPP flow for the SAR amount, gated on SportsAndRecreationCheck, but
        /// recalculates both GPP and GSP.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginSARValueTotalInternal()
        {
            if (!Model.HasBudgetSettingsDetails.HasValue ||
                (!Model.HasBudgetSettingsDetails.Value.GetValueOrDefault() &&
                    Model.HasBudgetSettingsDetails.Value.HasValue ||
                    Model.HasBudgetSettingsDetails.Value.GetValueOrDefault() &&
                    Model.HasBudgetSettingsDetails.Value.HasValue &&
                        (Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.HasValue &&
                            Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value.GetValueOrDefault() &&
                                Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value.HasValue)))
            {
                // As with GPP, null or negative input leads to the zeroing branch.
                if (UpdateBudgetOriginSARValueTotalBudgetOriginSARValue != null &&
                    UpdateBudgetOriginSARValueTotalBudgetOriginSARValue >= 0)
                {
                    UpdateBudgetOriginSARValueTotalBudgetOriginSARValue = System.Math.Round(
                        UpdateBudgetOriginSARValueTotalBudgetOriginSARValue.Value,
                        Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);

                    // The rounded SAR amount is stored before the recalculations that follow read
                    // the model.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.Value = UpdateBudgetOriginSARValueTotalBudgetOriginSARValue.Value;

                    // GPP is computed before GSP, and both run before the sum, matching the order
                    // used in every branch of this file.
                    CalculateGPPValue();
                    CalculateGSPValue();

                    CalculateSumOfBugetOrigin();

                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGPPRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // Rejected SAR input is stored as 0, and the same recalculation order follows.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.Value = 0;

                    CalculateGPPValue();
                    CalculateGSPValue();

                    CalculateSumOfBugetOrigin();

                    // The SAR row is rebuilt and written first only in this branch, where the
                    // stored value no longer matches the input.
                    InitializeBudgetOriginSARRowElement();
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginSARRow);
                        WriteRow(writer, _trBudgetOriginGPPRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }

            // Reached on every path, including when the SAR condition failed.
            ReloadBPINElements();

            return new EmptyResult();
        }

        /// <summary>
        /// Same structure as the SAR update, applied to the Culture amount and gated on
        /// CultureCheck.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginCultureValueTotalInternal()
        {
            if (!Model.HasBudgetSettingsDetails.HasValue ||
                (!Model.HasBudgetSettingsDetails.Value.GetValueOrDefault() &&
                    Model.HasBudgetSettingsDetails.Value.HasValue ||
                    Model.HasBudgetSettingsDetails.Value.GetValueOrDefault() &&
                    Model.HasBudgetSettingsDetails.Value.HasValue &&
                        (Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.HasValue &&
                            Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.Value.GetValueOrDefault() &&
                                Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.Value.HasValue)))
            {
                // A null or negative Culture amount is zeroed instead of being rounded.
                if (UpdateBudgetOriginCultureValueTotalBudgetOriginCultureValue != null &&
                    UpdateBudgetOriginCultureValueTotalBudgetOriginCultureValue >= 0)
                {
                    UpdateBudgetOriginCultureValueTotalBudgetOriginCultureValue = System.Math.Round(
                        UpdateBudgetOriginCultureValueTotalBudgetOriginCultureValue.Value,
                        Model.CurrentRequest.Value.TotalsDecimalPlaces.Value.Value);

                    // The rounded Culture amount goes into the model before GPP, GSP and the sum
                    // are recalculated from it.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.Value = UpdateBudgetOriginCultureValueTotalBudgetOriginCultureValue.Value;

                    CalculateGPPValue();
                    CalculateGSPValue();

                    CalculateSumOfBugetOrigin();

                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGPPRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // Rejected Culture input becomes 0 in the model.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.Value = 0;

                    CalculateGPPValue();
                    CalculateGSPValue();

                    CalculateSumOfBugetOrigin();

                    // The Culture row is added ahead of the GPP, GSP and total rows, so four rows
                    // are rebuilt and written in this order.
                    InitializeBudgetOriginCultureRowElement();
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginCultureRow);
                        WriteRow(writer, _trBudgetOriginGPPRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }

            // Runs regardless of the Culture condition, just as in the other two updates.
            ReloadBPINElements();

            return new EmptyResult();
        }
    }
}
