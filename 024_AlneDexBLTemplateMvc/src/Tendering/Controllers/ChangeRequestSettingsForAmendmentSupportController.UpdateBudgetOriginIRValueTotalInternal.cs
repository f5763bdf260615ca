/*
 * Handles edits to three budget-origin amounts on an amendment's SIIF integration, labelled IR,
 * SFP and MBMR, and all three handlers follow the same path. When the edit is allowed, a
 * non-negative input is rounded to the amendment's totals decimal places and stored, while a
 * missing or negative input stores zero instead. The SA, GSP and budget-origin sum calculations
 * then run, and the affected table rows are rebuilt and written through an HtmlTextWriter from
 * CreateHtmlTextWriter. Each handler ends with ReloadBPINElements and returns an EmptyResult,
 * which adds no output of its own.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;
    using System.Web.Mvc;
    using System.Web.UI;

    public partial class ChangeRequestSettingsForAmendmentSupportController
        : Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Takes its input from UpdateBudgetOriginIRValueTotalBudgetOriginIRValue and stores the
        /// result in the model's IndigenousReserves.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginIRValueTotalInternal()
        {
            // The edit applies when HasBudgetSettingsDetails is null or false, or when it is true
            // and IndigenousReservesCheck is true. When details exist and the check is null or
            // false, the model is left unchanged and control drops straight to ReloadBPINElements.
            if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) ||
                (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.Value == true))
            {
                // A null input fails the first test and a negative input such as -5 fails the
                // second, so both go to the branch that stores zero, while 0 itself is stored
                // here.
                if (UpdateBudgetOriginIRValueTotalBudgetOriginIRValue != null && UpdateBudgetOriginIRValueTotalBudgetOriginIRValue >= 0)
                {
                    // Math.Round uses the default to-even midpoint rule, so 12.346 at 2 places
                    // becomes 12.35 and 2.5 at 0 places becomes 2. A decimal-places count outside
                    // the range Math.Round accepts throws ArgumentOutOfRangeException, and the
                    // rounded value replaces the input before it is stored.
                    UpdateBudgetOriginIRValueTotalBudgetOriginIRValue = Math.Round(UpdateBudgetOriginIRValueTotalBudgetOriginIRValue.Value,
                                                                                  Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.Value = UpdateBudgetOriginIRValueTotalBudgetOriginIRValue.Value;
                    // All three calculations run after the new amount is stored, and the rows are
                    // rebuilt only after the calculations.
                    CalculateSAValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginSARowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    // On valid input only the three dependent rows are written, and the IR row is
                    // left as it is.
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginSARow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // Missing or negative input resets the amount to zero rather than keeping the
                    // previous value.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.Value = 0;
                    CalculateSAValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    // In this branch the IR row is rebuilt as well, because its stored value
                    // changed to zero, and it is written ahead of the SA, GSP and total rows.
                    InitializeBudgetOriginIRRowElement();
                    InitializeBudgetOriginSARowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginIRRow);
                        WriteRow(writer, _trBudgetOriginSARow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }
            // Runs on every path, including when the condition skipped the update entirely.
            ReloadBPINElements();
            return new EmptyResult();
        }

        /// <summary>
        /// Follows the same order of storing, calculating, rebuilding and writing as the IR
        /// handler, gated by SchoolFeedingProgramsCheck and storing into SchoolFeedingPrograms.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginSFPValueTotalInternal()
        {
            if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) ||
                (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.Value == true))
            {
                // As with IR, 0 is valid input that is rounded and stored, while null or any
                // negative value leads to the zeroing branch.
                if (UpdateBudgetOriginSFPValueTotalBudgetOriginSFPValue != null && UpdateBudgetOriginSFPValueTotalBudgetOriginSFPValue >= 0)
                {
                    UpdateBudgetOriginSFPValueTotalBudgetOriginSFPValue = Math.Round(UpdateBudgetOriginSFPValueTotalBudgetOriginSFPValue.Value,
                                                                                  Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.Value = UpdateBudgetOriginSFPValueTotalBudgetOriginSFPValue.Value;
                    CalculateSAValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginSARowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginSARow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.Value = 0;
                    CalculateSAValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    // In the zeroing case the SFP row joins the rebuilt rows and is written before
                    // SA, GSP and total.
                    InitializeBudgetOriginSFPRowElement();
                    InitializeBudgetOriginSARowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginSFPRow);
                        WriteRow(writer, _trBudgetOriginSARow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }
            ReloadBPINElements();
            return new EmptyResult();
        }

        /// <summary>
        /// Repeats the flow for the MBMR amount, gated by MunicipalitiesBanksMagdalenaRiverCheck
        /// and storing into MunicipalitiesBanksMagdalenaRiver.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginMBMRValueTotalInternal()
        {
            if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) ||
                (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value == true))
            {
                if (UpdateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue != null && UpdateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue >= 0)
                {
                    // With TotalsDecimalPlaces of 0, an input of 1000.5 rounds to 1000 and 1001.5
                    // rounds to 1002 under the to-even rule.
                    UpdateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue = Math.Round(UpdateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue.Value,
                                                                                  Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Value = UpdateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue.Value;
                    CalculateSAValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginSARowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginSARow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Value = 0;
                    CalculateSAValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    // The MBMR row is rebuilt only in this branch, so it is written first,
                    // followed by the three dependent rows.
                    InitializeBudgetOriginMBMRRowElement();
                    InitializeBudgetOriginSARowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginMBMRRow);
                        WriteRow(writer, _trBudgetOriginSARow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }
            // Reached whether the amount was stored, zeroed or left unchanged.
            ReloadBPINElements();
            return new EmptyResult();
        }
    }
}
