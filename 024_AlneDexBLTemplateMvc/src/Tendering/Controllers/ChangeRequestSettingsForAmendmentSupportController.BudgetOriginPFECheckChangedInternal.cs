/*
 * Handles the asynchronous toggles of budget-origin checkboxes on an amendment's SIIF integration
 * data and answers with the affected table rows as HTML. Each handler reads a nullable check flag
 * from the model. When the flag is unset or false, it zeroes the matching amount and recomputes
 * the derived GSP value and the amendment sum. It then rebuilds and writes the toggled row
 * together with the GSP and total rows. The general-purpose handler also clears its four child
 * items and runs the sports, culture, free-investment and unrestricted-category handlers.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Marketplace.Models;
using System.Web;
using System.Web.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Handles the PFE checkbox; the PFE amount is reset only when the box is off, but its row
        /// is rewritten either way.
        /// </summary>
        protected override ActionResult BudgetOriginPFECheckChangedInternal()
        {
            // A missing value and false are both treated as unchecked, so a null check also zeroes
            // the amount.
            if(!Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.HasValue
                || Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.Value == false)
            {
                // Zeroing happens before the recalculations so that GSP and the sum no longer
                // include the old PFE amount.
                Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.Value = 0;

                CalculateGSPValue();

                CalculateSumOfBugetOriginAmendment();
            }
            // The rows are rebuilt outside the if so that a checked box still returns current
            // markup, for example to show the amount field again.
            InitializeBudgetOriginPFERowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            // The rows are written in the order PFE, GSP, total, all through the one writer, which
            // is disposed when the block ends.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBudgetOriginPFERow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            // The markup has already gone out through the writer, so the action returns no view or
            // content of its own.
            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as the PFE handler, applied to the PFH flag and amount.
        /// </summary>
        protected override ActionResult BudgetOriginPFHCheckChangedInternal()
        {
            if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.HasValue
                || Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.Value == false)
            {
                Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.Value = 0;

                CalculateGSPValue();

                CalculateSumOfBugetOriginAmendment();
            }
            InitializeBudgetOriginPFHRowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBudgetOriginPFHRow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Turning off general-purpose participation also drops every child item under it.
        /// </summary>
        protected override ActionResult BudgetOriginGPPCheckChangedInternal()
        {
            if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue
                || Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value == false)
            {
                // The child amounts are set to 0 and the child checks to null, so each child
                // handler called below sees them as unchecked.
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = 0;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.Value = 0;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.Value = 0;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value = 0;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value = 0;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value = null;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.Value = null;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.Value = null;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value = null;

                CalculateGSPValue();

                CalculateSumOfBugetOriginAmendment();

            }
            // Each child handler runs its own reset and writes its own rows through its own writer
            // before the general-purpose rows are written; while the parent stays checked, they
            // still zero any unchecked child.
            BudgetOriginSARCheckChangedInternal();
            BudgetOriginCultureCheckChangedInternal();
            BudgetOriginGPFICheckChangedInternal();
            BudgetOriginGPUCCheckChangedInternal();
            InitializeBudgetOriginGPPRowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBudgetOriginGPPRow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            return new EmptyResult();

        }
        /// <summary>
        /// Sports and recreation is one part of the general-purpose group, so turning it off
        /// refreshes that group as well as GSP and the total.
        /// </summary>
        protected override ActionResult BudgetOriginSARCheckChangedInternal()
        {
            if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.HasValue
                || Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value == false)
            {
                Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.Value = 0;

                // GPP is recomputed first, then GSP, then the amendment sum, matching the order in
                // which their rows are written below.
                CalculateGPPValue();
                CalculateGSPValue();

                CalculateSumOfBugetOriginAmendment();

            }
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

            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as the sports handler, applied to the culture flag and amount.
        /// </summary>
        protected override ActionResult BudgetOriginCultureCheckChangedInternal()
        {
            if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.HasValue
                || Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.Value == false)
            {
                Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.Value = 0;

                CalculateGPPValue();
                CalculateGSPValue();

                CalculateSumOfBugetOriginAmendment();

            }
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

            return new EmptyResult();
        }
    }
}
