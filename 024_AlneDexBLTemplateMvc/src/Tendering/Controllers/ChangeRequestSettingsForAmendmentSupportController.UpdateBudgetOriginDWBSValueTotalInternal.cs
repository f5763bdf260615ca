/*
 * Handles three partial-postback updates of budget-origin values on a change-request amendment,
 * one each for DWBS, CECC and GRS. Each handler checks whether the amendment's budget settings
 * allow its field. It then either stores the posted amount, rounded to the amendment's totals
 * decimal places, or resets the field to zero. After that it reruns the dependent calculations,
 * rebuilds the affected table rows and writes them through an HTML text writer. All three end with
 * ReloadBPINElements and an empty result.
 */
using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        protected override ActionResult UpdateBudgetOriginDWBSValueTotalInternal()
        {
            // The update runs when HasBudgetSettingsDetails is null or false, or when it is true
            // and DrinkingWaterAndBasicSanitationCheck is true; when details are present and the
            // check is false or unset, the stored value is left untouched and only
            // ReloadBPINElements runs.
            if (!Model.HasBudgetSettingsDetails.HasValue || Model.HasBudgetSettingsDetails.HasValue
                && ((Model.HasBudgetSettingsDetails.Value == false) || (Model.HasBudgetSettingsDetails.Value == true 
                && Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.HasValue 
                && Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.Value == true)))
            {
                // Only a present, non-negative amount is accepted; a null or negative entry falls
                // to the else branch, which zeroes the field, so an entry of -5 is stored as 0.
                if (UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue != null && UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue != null
                    && UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue.Value >= 0)
                {
                    // Math.Round uses banker's rounding by default, so with TotalsDecimalPlaces 2
                    // an entry of 1234.5678 becomes 1234.57 and 0.125 becomes 0.12; the rounded
                    // amount replaces the posted property before it is copied into the model.
                    UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue = Math.Round(UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue.Value, Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value = UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue.Value;

                    // GSP and the amendment sum are recomputed before the GSP and total row
                    // elements are rebuilt and written in that order; the DWBS row itself is not
                    // re-rendered on this path.
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // Rejected input resets the field to 0 and, unlike the accepted path, also
                    // rebuilds and writes the DWBS row, so the zero is sent along with the
                    // refreshed GSP and total rows.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value = 0;
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginDWBSRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginDWBSRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }

            // Runs on every path, including when the settings check skips the update.
            ReloadBPINElements();

            // EmptyResult writes no content of its own beyond the rows written above.
            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as the DWBS handler, applied to ComprehensiveEarlyChildhoodCare and gated by
        /// ComprehensiveEarlyChildhoodCareCheck; it likewise recomputes GSP and writes the GSP and
        /// total rows.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginCECCValueTotalInternal()
        {
            if (!Model.HasBudgetSettingsDetails.HasValue || Model.HasBudgetSettingsDetails.HasValue
                && ((Model.HasBudgetSettingsDetails.Value == false) || (Model.HasBudgetSettingsDetails.Value == true
                && Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.HasValue
                && Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.Value == true)))
            {
                if (UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue != null && UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue != null
                    && UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue.Value >= 0)
                {
                    UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue = Math.Round(UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue.Value, Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value = UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue.Value;
                    
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // Zeroing here also rebuilds and writes the CECC row, so the cleared value is
                    // sent back with the GSP and total rows.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value = 0;
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginCECCRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginCECCRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }

            ReloadBPINElements();

            return new EmptyResult();
        }

        /// <summary>
        /// Uses the same gating and rounding as the other two handlers, for GeneralRoyaltySystem
        /// under GeneralRoyaltySystemCheck.
        /// </summary>
        protected override ActionResult UpdateBudgetOriginGRSValueTotalInternal()
        {

            if (!Model.HasBudgetSettingsDetails.HasValue || Model.HasBudgetSettingsDetails.HasValue
                && ((Model.HasBudgetSettingsDetails.Value == false) || (Model.HasBudgetSettingsDetails.Value == true
                && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.HasValue
                && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.Value == true)))
            {
                if (UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue != null && UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue != null
                    && UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue.Value >= 0)
                {
                    UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue = Math.Round(UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue.Value, Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value = UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue.Value;


                    // Unlike the DWBS and CECC handlers, GSP is not recalculated here; only the
                    // amendment sum and the total row are refreshed.
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginTotalRowElement();
                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }

                }
                else
                {
                    // A null or negative GRS entry is reset to 0, and the GRS row is written
                    // before the total row.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value = 0;
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginGRSRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGRSRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }

            ReloadBPINElements();

            return new EmptyResult();
        }
    }
}
