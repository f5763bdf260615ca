/*
 * Three update actions recalculate the budget-origin figures (GSP, PFE, PFH) held in the current
 * amendment's SIIF integration data. Each action first decides, from HasBudgetSettingsDetails and
 * the matching check flag, whether to apply the change. It then stores the rounded input, or zero
 * when the input is missing or negative, and reruns the dependent calculations. Next it rebuilds
 * the affected table-row elements and writes them through an HtmlTextWriter, then reloads the BPIN
 * elements. The steps run in a fixed order: calculate, then initialize the row elements, then
 * write them, so the rows show the freshly computed values. PFE and PFH changes also recalculate
 * the GSP value, so those actions write the GSP row as well as the total row.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using System.Web.UI.HtmlControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        #region Methods

        protected override ActionResult UpdateBudgetOriginGSPValueTotalInternal()
        {
            // True when HasBudgetSettingsDetails is false, or when it is true and the GSP check
            // flag is true; a null check flag counts as not checked.
            bool isLocalShow = (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) ||
                (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true &&
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value == true);

            // A null HasBudgetSettingsDetails also lets the update run. For example,
            // HasBudgetSettingsDetails true with the check flag false skips straight to the BPIN
            // reload without changing the model.
            if (!Model.HasBudgetSettingsDetails.HasValue || isLocalShow)
            {
                // Only a non-null, non-negative input is accepted; null or negative input falls
                // through to the else branch, which resets the stored value to zero.
                if (UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue.HasValue &&
                    UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue.HasValue &&
                    UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue.Value >= 0)
                {
                    // Rounds to TotalsDecimalPlaces and writes the result back into the input
                    // property, so 1234.5678 with 2 places becomes 1234.57. Math.Round on decimal
                    // uses banker's rounding by default, so 0.125 becomes 0.12.
                    UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue = Math.Round(UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue.Value, Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue.Value;
                    // The sum is recalculated after the new value is stored, so the total row is
                    // built from it; in this branch only the total row is emitted.
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginTotalRowElement();
                    using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                    {
                        WriteRow(htmlTextWriter, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // Missing or negative input is treated as zero. Unlike the valid branch, this
                    // branch re-renders the GSP row too, alongside the total.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = 0.0M;
                    CalculateSumOfBugetOriginAmendment();

                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                    {
                        WriteRow(htmlTextWriter, _trBudgetOriginGSPRow);
                        WriteRow(htmlTextWriter, _trBudgetOriginTotalRow);
                    }
                }
            }
            // Runs on every path, including when the update was skipped by the visibility check.
            ReloadBPINElements();
            // The rows are emitted through the writer, so the action returns an EmptyResult rather
            // than a view.
            return new EmptyResult();
        }

        protected override ActionResult UpdateBudgetOriginPFEValueTotalInternal()
        {
            // Same rule as the GSP action, but keyed on ParticipationForEducationCheck.
            bool isLocalShow = (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) ||
                (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true &&
                Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.Value == true);

            if (!Model.HasBudgetSettingsDetails.HasValue || isLocalShow)
            {
                // Null or negative PFE input goes to the reset branch.
                if (UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue.HasValue &&
                    UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue.HasValue &&
                    UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue.Value >= 0)
                {
                    // Rounded with the same TotalsDecimalPlaces rule as the GSP value before it is
                    // stored.
                    UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue = Math.Round(UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue.Value, Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.Value = UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue.Value;
                    // Changing PFE triggers a GSP recalculation before the sum, which is why the
                    // GSP row is rebuilt and written along with the total.
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                    {
                        WriteRow(htmlTextWriter, _trBudgetOriginGSPRow);
                        WriteRow(htmlTextWriter, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // Resets PFE to zero. The PFE, GSP and total rows are all re-rendered, in that
                    // order.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.Value = 0.0M;

                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();

                    InitializeBudgetOriginPFERowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                    {
                        WriteRow(htmlTextWriter, _trBudgetOriginPFERow);
                        WriteRow(htmlTextWriter, _trBudgetOriginGSPRow);
                        WriteRow(htmlTextWriter, _trBudgetOriginTotalRow);
                    }
                }
            }
            // Reloads BPIN elements on every path, as in the GSP action.
            ReloadBPINElements();
            return new EmptyResult();
        }

        protected override ActionResult UpdateBudgetOriginPFHValueTotalInternal()
        {
            // Same rule again, keyed on ParticipationForHealthCheck.
            bool isLocalShow = (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) ||
                (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true &&
                Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.Value == true);

            if (!Model.HasBudgetSettingsDetails.HasValue || isLocalShow)
            {
                // Null or negative PFH input goes to the reset branch.
                if (UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue.HasValue &&
                    UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue.HasValue &&
                    UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue.Value >= 0)
                {
                    // Same rounding step as the other two actions, applied to the PFH input.
                    UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue = Math.Round(UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue.Value, Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.Value = UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue.Value;
                    // As with PFE, the GSP value is recalculated before the sum, so the GSP row
                    // must be written with the total.
                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                    {
                        WriteRow(htmlTextWriter, _trBudgetOriginGSPRow);
                        WriteRow(htmlTextWriter, _trBudgetOriginTotalRow);
                    }
                }
                else
                {
                    // Resets PFH to zero, then re-renders the PFH, GSP and total rows.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.Value = 0.0M;

                    CalculateGSPValue();
                    CalculateSumOfBugetOriginAmendment();

                    InitializeBudgetOriginPFHRowElement();
                    InitializeBudgetOriginGSPRowElement();
                    InitializeBudgetOriginTotalRowElement();
                    using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                    {
                        WriteRow(htmlTextWriter, _trBudgetOriginPFHRow);
                        WriteRow(htmlTextWriter, _trBudgetOriginGSPRow);
                        WriteRow(htmlTextWriter, _trBudgetOriginTotalRow);
                    }
                }
            }
            // Runs regardless of whether the update branch executed.
            ReloadBPINElements();
            return new EmptyResult();
        }

        #endregion
    }
}
