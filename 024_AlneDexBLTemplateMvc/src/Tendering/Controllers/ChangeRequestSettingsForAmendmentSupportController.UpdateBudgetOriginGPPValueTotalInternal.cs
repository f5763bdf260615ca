/*
 * Three partial-controller handlers each take a value typed for one budget-origin line (GPP, SAR
 * or Culture) and store it on the current amendment's SIIF integration data. Each then reruns the
 * derived calculations, rebuilds the affected table rows and writes them out through an
 * HtmlTextWriter. The order is always the same: store the value, recalculate, initialize the row
 * elements, write the rows, then call ReloadBPINElements. Because the response body comes from the
 * writer, every handler returns an EmptyResult rather than a view.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Handles an edit to the GPP value, which comes in through the nullable
        /// UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue property.
        /// </summary>
        protected override System.Web.Mvc.ActionResult UpdateBudgetOriginGPPValueTotalInternal()
        {
            // The block is skipped only when HasBudgetSettingsDetails holds a value other than
            // false and GeneralPurposeParticipationCheck is not true. A missing flag, a false
            // flag, or a true flag with the check set all let the update run.
            if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.GetValueOrDefault() && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value == true))
            {
                // Zero counts as valid input here. A null or negative entry falls to the else
                // branch instead. For example, -5 is stored as 0.
                if (UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue != null && UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue >= 0)
                {
                    // Math.Round is applied with the amendment's TotalsDecimalPlaces and its
                    // default to-even midpoint rule, so 10.125 with 2 places becomes 10.12. The
                    // property is overwritten with the rounded value before it is stored. A place
                    // count outside the range Math.Round accepts throws.
                    UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue = System.Math.Round(UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue.Value, (int)Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue.Value;

                    // CalculateGPPValue is not called, because GPP itself comes straight from the
                    // input. Only GSP and the budget-origin sum are recomputed before the rows are
                    // rebuilt.
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    // The using block disposes the writer once the rows are written. Only the rows
                    // that change are sent: on valid input the edited GPP row is left as the user
                    // typed it.
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // For invalid input the stored value is reset to zero. That is why the GPP row
                    // is also rebuilt and written below, so the edited cell is sent back showing
                    // the reset value.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = 0;

                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGPPRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }

            // This runs whether or not the guarded block executed.
            ReloadBPINElements();

            // The client receives only what the writer produced.
            return new EmptyResult();
        }

        /// <summary>
        /// Handles an edit to the SAR value. It has the same shape as the GPP handler but a wider
        /// set of recalculations.
        /// </summary>
        protected override System.Web.Mvc.ActionResult UpdateBudgetOriginSARValueTotalInternal()
        {
            // The skip rule mirrors the GPP handler, but the gating flag is
            // SportsAndRecreationCheck.
            if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.GetValueOrDefault() && Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value == true))
            {
                if (UpdateBudgetOriginSARValueTotalBudgetOriginSARValue != null && UpdateBudgetOriginSARValueTotalBudgetOriginSARValue >= 0)
                {
                    UpdateBudgetOriginSARValueTotalBudgetOriginSARValue = System.Math.Round(UpdateBudgetOriginSARValueTotalBudgetOriginSARValue.Value, (int)Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.Value = UpdateBudgetOriginSARValueTotalBudgetOriginSARValue.Value;

                    // A SAR change recomputes GPP first, then GSP, then the sum. The GPP and GSP
                    // rows are rebuilt together with the total.
                    CalculateGPPValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGPPRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // A null or negative SAR entry is stored as 0. The same recalculations still
                    // run afterwards.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.Value = 0;

                    CalculateGPPValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    // Only on this invalid-input path is the SAR row rebuilt and written ahead of
                    // the others, so it comes back showing zero.
                    InitializeBudgetOriginSARRowElement();
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginSARRow);
                        WriteRow(writer, _trBudgetOriginGPPRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }

            ReloadBPINElements();

            return new EmptyResult();
        }

        /// <summary>
        /// Handles an edit to the Culture value, following the same steps as the SAR handler.
        /// </summary>
        protected override System.Web.Mvc.ActionResult UpdateBudgetOriginCultureValueTotalInternal()
        {
            // Here the gating flag is CultureCheck. When HasBudgetSettingsDetails is true and
            // CultureCheck is not true, only ReloadBPINElements runs.
            if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.GetValueOrDefault() && Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.Value == true))
            {
                if (UpdateBudgetOriginCultureValueTotalBudgetOriginCultureValue != null && UpdateBudgetOriginCultureValueTotalBudgetOriginCultureValue >= 0)
                {
                    UpdateBudgetOriginCultureValueTotalBudgetOriginCultureValue = System.Math.Round(UpdateBudgetOriginCultureValueTotalBudgetOriginCultureValue.Value, (int)Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.Value = UpdateBudgetOriginCultureValueTotalBudgetOriginCultureValue.Value;

                    CalculateGPPValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginGPPRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.Value = 0;

                    CalculateGPPValue();
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    // The Culture row is rebuilt and written only after its value has been reset
                    // to zero. On valid input the three dependent rows are written without it.
                    InitializeBudgetOriginCultureRowElement();
                    InitializeBudgetOriginGPPRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRow(writer, _trBudgetOriginCultureRow);
                        WriteRow(writer, _trBudgetOriginGPPRow);
                        WriteRow(writer, _trBudgetOriginGSPRow);
                        WriteRow(writer, _trBudgetOriginTotalRow);
                    }
                }
            }

            ReloadBPINElements();

            return new EmptyResult();
        }  
    }
}
