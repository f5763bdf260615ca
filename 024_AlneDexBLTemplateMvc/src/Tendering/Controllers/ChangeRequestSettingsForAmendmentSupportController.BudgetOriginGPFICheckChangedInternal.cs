/*
 * Handles changes to the budget-origin checkboxes on the current amendment's SIIF integration
 * model and sends back the table rows affected by each change. When a handler's check is false or
 * null, it zeroes the linked amount and recalculates the dependent figures (SA, GPP or GSP, then
 * the Total). Whether or not anything was zeroed, it rebuilds the affected row elements and writes
 * them through an HtmlTextWriter. The SA handler also resets its three child amounts and checks,
 * then calls the child handlers in turn. Every handler returns an EmptyResult, so the response
 * contains only the rows it writes.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {



        /// <summary>
        /// Runs when the GPFI checkbox changes. Only the amount, GPP, GSP and Total are touched,
        /// because those are the rows written below.
        /// </summary>
        protected override ActionResult BudgetOriginGPFICheckChangedInternal()
        {
            if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.HasValue || Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.Value == false) //set 0 to SIIFIntegrationModelGenerated.GeneralPurposeFreeInvestment only when unchecking the dependency check
            {
                // A null check counts as unchecked, so null and false both zero the amount. When
                // the check is true, the entered amount is kept and only the rows are redrawn.
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value = 0;
                // The three calculations run from the narrowest figure out to the Total, which is
                // called last.
                CalculateGPPValue(); //calculate new GPP value
                CalculateGSPValue(); //calculate new GSP value
                CalculateSumOfBugetOriginAmendment(); //calculate new Total value
            }
            // The rows are rebuilt outside the if, so checking the box also refreshes the GPFI row
            // and can show its input again.
            InitializeBudgetOriginGPFIRowElement();
            InitializeBudgetOriginGPPRowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            // The writer is disposed when the block ends, after all four rows have been written.
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The rows are written in the same order they were rebuilt: the changed row, then
                // GPP, GSP and Total.
                WriteRow(writer, _trBudgetOriginGPFIRow);
                WriteRow(writer, _trBudgetOriginGPPRow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            // No view is rendered. The output is only what WriteRow put through the writer.
            return new EmptyResult();
        }

        /// <summary>
        /// Same pattern as the GPFI handler, applied to GPUC, its amount and its row.
        /// </summary>
        protected override ActionResult BudgetOriginGPUCCheckChangedInternal()
        {
            if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.HasValue || Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value == false) //set 0 to SIIFIntegrationModelGenerated.GeneralPurposeUnrestrictedCategories only when unchecking the dependency check
            {
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value = 0;
                CalculateGPPValue(); //calculate new GPP value
                CalculateGSPValue(); //calculate new GSP value
                CalculateSumOfBugetOriginAmendment(); //calculate new Total value
            }
            InitializeBudgetOriginGPUCRowElement();
            InitializeBudgetOriginGPPRowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBudgetOriginGPUCRow);
                WriteRow(writer, _trBudgetOriginGPPRow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The SA check groups three children (IR, SFP, MBMR), so clearing it also clears
        /// everything under it.
        /// </summary>
        protected override ActionResult BudgetOriginSACheckChangedInternal()
        {
            //Uncheck the special allocation dependencies, if the check is unchecked
            if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue || Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value == false)
            {
                //Set 0 when the checkbox gets unchecked

                //Uncheck all it's children incase they are checked
                Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value = 0;
                // The children are zeroed together with SA, so no child amount is left over after
                // the parent is cleared.
                Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.Value = 0;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.Value = 0;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Value = 0;
                // The child checks are reset to null rather than false. The child handlers'
                // condition treats null as unchecked, so the calls below zero their amounts again
                // and redraw their rows.
                Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.Value = default(bool?);
                Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.Value = default(bool?);
                Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value = default(bool?);
                // SA is set to 0 directly rather than through CalculateSAValue, so only GSP and
                // the Total need recalculating here.
                CalculateGSPValue(); //calculate new GSP value
                CalculateSumOfBugetOriginAmendment(); //calculate new Total value
            }
            // The child handlers are called whether SA was cleared or not, so each child re-checks
            // its own box. Their EmptyResult values are ignored. Each one also builds its own
            // writer and writes its own four rows before this method writes its three.
            BudgetOriginIRCheckChangedInternal();
            BudgetOriginSFPCheckChangedInternal();
            BudgetOriginMBMRCheckChangedInternal();

            // There is no GPP row here, because nothing in this handler changes GPP.
            InitializeBudgetOriginSARowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBudgetOriginSARow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Runs when the IR checkbox changes, and also from the SA handler. For example, if IR
        /// holds 500 and its check is null, IR becomes 0 and SA, GSP and Total are recalculated in
        /// that order.
        /// </summary>
        protected override ActionResult BudgetOriginIRCheckChangedInternal()
        {
            if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.HasValue || Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.Value == false)// set 0 to SIIFIntegrationModelGenerated.IndigenousReserves only when unchecking the dependency check
            {
                Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.Value = 0;
                // SA is recalculated before GSP and the Total, following the same narrow-to-wide
                // order as the parent handlers.
                CalculateSAValue(); //calculate new SA value
                CalculateGSPValue(); //calculate new GSP value
                CalculateSumOfBugetOriginAmendment(); //calculate new Total value
            }
            // The IR row and the three rows above it are rebuilt even when nothing was zeroed, so
            // the output always matches the current model.
            InitializeBudgetOriginIRRowElement();
            InitializeBudgetOriginSARowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBudgetOriginIRRow);
                WriteRow(writer, _trBudgetOriginSARow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Same pattern as the IR handler, applied to SFP. It is also called from the SA handler
        /// after SFP's check has been reset.
        /// </summary>
        protected override ActionResult BudgetOriginSFPCheckChangedInternal()
        {
            if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.HasValue || Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.Value == false) // set 0 to SIIFIntegrationModelGenerated.SchoolFeedingPrograms only when unchecking the dependency check
            {
                Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.Value = 0;
                CalculateSAValue(); //calculate new SA value
                CalculateGSPValue(); //calculate new GSP value
                CalculateSumOfBugetOriginAmendment(); //calculate new Total value
            }
            // SFP's own row is rebuilt first, then SA, GSP and Total, matching the write order
            // below.
            InitializeBudgetOriginSFPRowElement();
            InitializeBudgetOriginSARowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBudgetOriginSFPRow);
                WriteRow(writer, _trBudgetOriginSARow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Same pattern as the IR handler, applied to MBMR. It is the last child handler the SA
        /// handler calls.
        /// </summary>
        protected override ActionResult BudgetOriginMBMRCheckChangedInternal()
        {
            if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.HasValue || Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value == false) // set 0 to SIIFIntegrationModelGenerated.MunicipalitiesBanksMagdalenaRiver only when unchecking the dependency check
            {
                Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Value = 0;
                CalculateSAValue(); //calculate new SA value
                CalculateGSPValue(); //calculate new GSP value
                CalculateSumOfBugetOriginAmendment(); //calculate new Total value
            }
            InitializeBudgetOriginMBMRRowElement();
            InitializeBudgetOriginSARowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The MBMR row is written first, followed by the SA, GSP and Total rows it may
                // have changed.
                WriteRow(writer, _trBudgetOriginMBMRRow);
                WriteRow(writer, _trBudgetOriginSARow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            return new EmptyResult();
        }
    }
}
