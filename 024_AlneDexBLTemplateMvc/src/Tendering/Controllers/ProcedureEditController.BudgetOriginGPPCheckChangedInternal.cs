/*
 * Handles a change to each budget-origin checkbox on the procedure edit form. When a box is
 * cleared, its amount in the request's SIIFIntegration model is set to zero and the derived
 * amounts are recomputed; the affected table rows are then rebuilt and written through an
 * HtmlTextWriter. The GPP box sits above the four others (SAR, Culture, GPFI, GPUC): clearing it
 * zeroes all five amounts and resets the four sub-checks to null, and its handler then runs each
 * sub handler in turn. Each handler returns an EmptyResult after writing its rows.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController {


        /// <summary>
        /// This runs even when the GPP box is checked; in that case nothing is reset here, and only
        /// the sub handlers' own checks decide what gets zeroed.
        /// </summary>
        protected override System.Web.Mvc.ActionResult BudgetOriginGPPCheckChangedInternal()
        {

            // A null check is treated the same as false, so an unset box also clears the amounts.
            if (!Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value == false)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = 0;
                Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.Value = 0;
                Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.Value = 0;
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value = 0;
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value = 0;

                // Setting the sub-checks to null rather than false still sends each sub handler
                // below into its reset branch, because every condition tests HasValue first.
                Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value = null;
                Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.Value = null;
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.Value = null;
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value = null;

                // Only GSP and the total are recomputed here; GPP is recomputed inside each sub
                // handler called below.
                CalculateGSPValue();
                CalculateSumOfBugetOrigin();
            }
            // The results of these calls are discarded, but each call still rebuilds and writes
            // its own row plus the GPP, GSP and total rows through a separate writer. For example,
            // unchecking GPP makes each of the four zero its amount again and write four rows, so
            // 16 rows are written before the three below, 19 WriteRow calls in all.
            BudgetOriginSARCheckChangedInternal();
            BudgetOriginCultureCheckChangedInternal();
            BudgetOriginGPFICheckChangedInternal();
            BudgetOriginGPUCCheckChangedInternal();

            // These rows are rebuilt after the sub handlers so they reflect the amounts as the sub
            // handlers left them.
            InitializeBudgetOriginGPPRowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();


            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBudgetOriginGPPRow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            // No view is rendered, and the result carries no content of its own.
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Sub handler for SAR; the Culture, GPFI and GPUC handlers below follow the same pattern
        /// with their own check, amount and row.
        /// </summary>
        protected override System.Web.Mvc.ActionResult BudgetOriginSARCheckChangedInternal()
        {

            // An unset or false check clears the SAR amount; a checked box keeps the entered
            // amount and only re-renders.
            if (!Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value== false)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.Value = 0;
                // Values are recomputed in the order GPP, GSP, then the sum, the same order used
                // by every sub handler.
                CalculateGPPValue();
                CalculateGSPValue();
                CalculateSumOfBugetOrigin();
            }

            // The rows are rebuilt even when nothing was reset, so a checked box still refreshes
            // its four rows.
            InitializeBudgetOriginSARRowElement();
            InitializeBudgetOriginGPPRowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            // Rows are written in a fixed order: the changed row first, then GPP, GSP and the
            // total.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBudgetOriginSARRow);
                WriteRow(writer, _trBudgetOriginGPPRow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult BudgetOriginCultureCheckChangedInternal()
        {

            if (!Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.Value == false)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.Value = 0;
                CalculateGPPValue();
                CalculateGSPValue();
                CalculateSumOfBugetOrigin();
            }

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

            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult BudgetOriginGPFICheckChangedInternal()
        {

            if (!Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.Value == false)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value = 0;
                CalculateGPPValue();
                CalculateGSPValue();
                CalculateSumOfBugetOrigin();
            }

            InitializeBudgetOriginGPFIRowElement();
            InitializeBudgetOriginGPPRowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBudgetOriginGPFIRow);
                WriteRow(writer, _trBudgetOriginGPPRow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult BudgetOriginGPUCCheckChangedInternal()
        {

            if (!Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value == false)
            {
                // Only the GPUC amount is touched here; the other sub amounts keep their values.
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value = 0;
                CalculateGPPValue();
                CalculateGSPValue();
                CalculateSumOfBugetOrigin();
            }

            InitializeBudgetOriginGPUCRowElement();
            InitializeBudgetOriginGPPRowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBudgetOriginGPUCRow);
                WriteRow(writer, _trBudgetOriginGPPRow);
                WriteRow(writer, _trBudgetOriginGSPRow);
                WriteRow(writer, _trBudgetOriginTotalRow);
            }

            return new System.Web.Mvc.EmptyResult();
        }
    }
}
