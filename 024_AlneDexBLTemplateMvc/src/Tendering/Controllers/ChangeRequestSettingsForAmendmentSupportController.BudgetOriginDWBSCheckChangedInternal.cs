/*
 * Handles changes to the budget-origin checkboxes on the current amendment's SIIFIntegration data,
 * with one override per funding line. Each handler first clears that line's amount when its check
 * is unset or false and recomputes the derived values. It then rebuilds the affected table rows
 * and writes them through an HTML writer instead of returning a view. The DWBS and CECC handlers
 * also recompute and re-render the GSP row, while the other four update only their own row and the
 * total row.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {



        protected override ActionResult BudgetOriginDWBSCheckChangedInternal()
        {
            // A null check (HasValue false) is treated the same as unchecked. When the box is
            // checked, the stored amount is kept and nothing is recalculated, but the rows are
            // still re-rendered below.
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.HasValue == false || Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.Value == false)
            {
                // The amount is zeroed before both calculations so they read 0 instead of the old
                // value, for example 500. GSP is recomputed first and the amendment sum second.
                this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value = 0;
                CalculateGSPValue();
                CalculateSumOfBugetOriginAmendment();
            }

            // Rows are rebuilt from the model only after the calculations, so the three row fields
            // hold current values when they are written.
            InitializeBudgetOriginDWBSRowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            // The writer is disposed at the end of the using block, after all three rows are
            // written in the order DWBS, GSP, total.
            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _trBudgetOriginDWBSRow);
                this.WriteRow(writer, _trBudgetOriginGSPRow);
                this.WriteRow(writer, _trBudgetOriginTotalRow);
            }
        
            // The rows have already been written through the writer, so an EmptyResult is returned
            // instead of a view.
            return new EmptyResult();
        }

        protected override ActionResult BudgetOriginCECCCheckChangedInternal()
        {
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.HasValue == false || Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.Value == false)
            {
                this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value = 0;
                // This follows the same sequence as the DWBS handler: the CECC amount is zeroed
                // before GSP and the amendment sum are recomputed, and the GSP row is re-rendered
                // with the CECC row.
                CalculateGSPValue();
                CalculateSumOfBugetOriginAmendment();
            }

            InitializeBudgetOriginCECCRowElement();
            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _trBudgetOriginCECCRow);
                this.WriteRow(writer, _trBudgetOriginGSPRow);
                this.WriteRow(writer, _trBudgetOriginTotalRow);
            }
        
            return new EmptyResult();
        }

        /// <summary>
        /// This handler and the three after it never call CalculateGSPValue and re-render only
        /// their own row plus the total row.
        /// </summary>
        protected override ActionResult BudgetOriginGRSCheckChangedInternal()
        {
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.HasValue == false || Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.Value == false)
            {
                this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value = 0;
                CalculateSumOfBugetOriginAmendment();
            }

            InitializeBudgetOriginGRSRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _trBudgetOriginGRSRow);
                this.WriteRow(writer, _trBudgetOriginTotalRow);
            }
        
            return new EmptyResult();
        }

        /// <summary>
        /// Clears OwnResourcesAGRI when its check is null or false, then refreshes that row and the
        /// total row.
        /// </summary>
        protected override ActionResult BudgetOriginOwnResourcesAGRICheckChangedInternal()
        {
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.HasValue == false || Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.Value == false)
            {
                this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value = 0;
                CalculateSumOfBugetOriginAmendment();
            }

            InitializeBudgetOriginOwnResourcesAGRIRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _trBudgetOriginOwnResourcesAGRIRow);
                this.WriteRow(writer, _trBudgetOriginTotalRow);
            }
        
            return new EmptyResult();
        }

        /// <summary>
        /// Follows the same pattern for CreditResources: it zeroes the amount on an unset check,
        /// recomputes the amendment sum, and writes the credit-resources row and then the total
        /// row.
        /// </summary>
        protected override ActionResult BudgetOriginCreditResourcesCheckChangedInternal()
        {
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck.HasValue == false || Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck.Value == false)
            {
                this.Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.Value = 0;
                CalculateSumOfBugetOriginAmendment();
            }

            InitializeBudgetOriginCreditResourcesRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _trBudgetOriginCreditResourcesRow);
                this.WriteRow(writer, _trBudgetOriginTotalRow);
            }
        
            return new EmptyResult();
        }

        /// <summary>
        /// Follows the same pattern for OwnResources, which is a separate field and row from
        /// OwnResourcesAGRI handled above.
        /// </summary>
        protected override ActionResult BudgetOriginOwnResourcesCheckChangedInternal()
        {
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck.HasValue == false || Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck.Value == false)
            {
                this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.Value = 0;
                CalculateSumOfBugetOriginAmendment();
            }

            InitializeBudgetOriginOwnResourcesRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _trBudgetOriginOwnResourcesRow);
                this.WriteRow(writer, _trBudgetOriginTotalRow);
            }
        
            return new EmptyResult();
        }
    }
}
