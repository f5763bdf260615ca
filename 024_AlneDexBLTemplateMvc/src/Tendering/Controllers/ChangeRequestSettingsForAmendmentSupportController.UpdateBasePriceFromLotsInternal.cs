/*
 * Recomputes an amendment's base price from its lots, and resets budget-origin amounts when their
 * check boxes are cleared. Each action changes the shared Model in place and returns an empty MVC
 * result. The two check handlers then rebuild the row elements they affect and write them through
 * an HTML writer. The GSP handler also calls the six sub-check handlers after its reset.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region System

    using System;
    using System.Linq;

    #endregion

    #region Fenlalio

    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Generated;

    #endregion Fenlalio

    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// The base price becomes the submitted price of the lot whose identifier matches
        /// UpdateBasePriceFromLotsLotIdentifier, plus the stored prices of every other lot. For
        /// example, with lots A=100 and B=50 and A updated to 80, the total is 80+50=130. If no lot
        /// matches, the total is the sum of all lots. With no lots, nothing changes.
        /// </summary>
        protected override System.Web.Mvc.ActionResult UpdateBasePriceFromLotsInternal()
        {
            if (Model.CurrentAmendmentLots.HasValue && Model.CurrentAmendmentLots.Value.Count() > 0)
            {
                // The total is reset before the sum is built, so the previous base price is not
                // added in again.
                Model.CurrentAmendment.Value.BasePrice.Value = 0;

                var updateLot = Model.CurrentAmendmentLots.Value.FirstOrDefault(lot => lot.Value.Identifier.Value == UpdateBasePriceFromLotsLotIdentifier);

                if (updateLot != null && updateLot.HasValue)
                {
                    // This chained assignment stores the new price on the lot and also uses it as
                    // the starting total.
                    Model.CurrentAmendment.Value.BasePrice.Value = updateLot.Value.BasePrice.Value = UpdateBasePriceFromLotsUpdatedBasePrice.Value;
                }

                // The updated lot is left out here so its price is not counted twice.
                var lotsToChange = Model.CurrentAmendmentLots.Value.Where(lot => lot.Value.Identifier.Value != UpdateBasePriceFromLotsLotIdentifier);
                foreach (var lot in lotsToChange)
                {
                    Model.CurrentAmendment.Value.BasePrice.Value += lot.Value.BasePrice.Value;
                }
            }

            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult BudgetOriginGNBCheckChangedInternal()
        {
            // A missing check value is handled the same as an unchecked one: the amount is zeroed
            // and the budget-origin sum is recomputed.
            if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.HasValue || 
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value == false)
		    {            
				Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value = 0;
				CalculateSumOfBugetOriginAmendment();
		    }

            // The rows are rebuilt and written whether or not the check was cleared.
            InitializeBudgetOriginGNBRowElement();
            InitializeBudgetOriginTotalRowElement();

            using (var sw = CreateHtmlTextWriter())
            {
                WriteRow(sw, _trBudgetOriginGNBRow);
                WriteRow(sw, _trBudgetOriginTotalRow);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult BudgetOriginGSPCheckChangedInternal()
        {
            // Clearing the GSP check zeroes the GSP amount and its six sub-amounts, and sets the
            // six sub-checks to null.
            if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue || 
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value == false)
		    {  
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = 0;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.Value = 0;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.Value = 0;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = 0;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value = 0;              
                Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value = 0;              
                Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value = 0;

                Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.Value = null;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.Value = null;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value = null;
                Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value = null;              
                Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.Value = null;              
                Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.Value = null;      

				CalculateSumOfBugetOriginAmendment();
		    }

            // The sub-check handlers run after the reset, so they see the nulled sub-checks when
            // GSP was cleared.
            BudgetOriginPFECheckChangedInternal();
            BudgetOriginPFHCheckChangedInternal();
            BudgetOriginGPPCheckChangedInternal();
            BudgetOriginSACheckChangedInternal();
            BudgetOriginDWBSCheckChangedInternal();
            BudgetOriginCECCCheckChangedInternal(); 

            InitializeBudgetOriginGSPRowElement();
            InitializeBudgetOriginTotalRowElement();

            // The GSP row is written first, then the total row.
            using (var sw = CreateHtmlTextWriter())
            {
                WriteRow(sw, _trBudgetOriginGSPRow);
                WriteRow(sw, _trBudgetOriginTotalRow);
            }

            return new System.Web.Mvc.EmptyResult();
        }
    }
}
