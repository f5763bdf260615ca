/*
 * Handles the checkboxes of the budget origin section of the procedure edit form for the general
 * system of participations (GSP) and its education and health sub-items. When a box is unset or
 * false, its amounts are zeroed and the totals are recalculated. The affected table rows are then
 * rebuilt and written as HTML through a writer from CreateHtmlTextWriter, and an EmptyResult is
 * returned. The GSP handler calls each sub-item handler, so the sub-item rows are refreshed in the
 * same request.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
	
	public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController {
		protected override ActionResult BudgetOriginGSPCheckChangedInternal() {
			// A null check counts as unchecked: a missing value and false both take the clearing
			// branch.
			if (!Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value == false) {
				Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = 0;
				Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.Value = 0;
				Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealth.Value = 0;
				Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = 0;
				Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value = 0;
				Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value = 0;
				Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value = 0;
				// Sub-checks are set to null, not false, and the sub-item handlers called below
				// treat null as unchecked, so each of them zeroes its own amount again.
				Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.Value = null;
				Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck.Value = null;
				Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value = null;
				Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value = null;
				Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.Value = null;
				Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.Value = null;
				CalculateSumOfBugetOrigin();
			}
			// Runs after the clearing, so each sub handler sees the null checks; the EmptyResult
			// each returns is discarded.
			BudgetOriginPFECheckChangedInternal();
			BudgetOriginPFHCheckChangedInternal();
			BudgetOriginGPPCheckChangedInternal();
			BudgetOriginSACheckChangedInternal();
			BudgetOriginDWBSCheckChangedInternal();
			BudgetOriginCECCCheckChangedInternal();
			// Rows are built only after every handler has finished, so they show the final values.
			InitializeBudgetOriginGSPRowElement();
			InitializeBudgetOriginTotalRowElement();
			using (HtmlTextWriter tw = CreateHtmlTextWriter()) {
				WriteRow(tw, _trBudgetOriginGSPRow);
				WriteRow(tw, _trBudgetOriginTotalRow);
			}
			return new EmptyResult();
		}

		protected override ActionResult BudgetOriginPFECheckChangedInternal() {
			if (!Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.Value == false) {
				Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.Value = 0;
				// The GSP value is recalculated before the overall sum is taken.
				CalculateGSPValue();
				CalculateSumOfBugetOrigin();
			}
			// A sub-item change also refreshes the GSP and total rows, since both depend on the
			// zeroed amount.
			InitializeBudgetOriginPFERowElement();
			InitializeBudgetOriginGSPRowElement();
			InitializeBudgetOriginTotalRowElement();
			using (HtmlTextWriter tw = CreateHtmlTextWriter()) {
				WriteRow(tw, _trBudgetOriginPFERow);
				WriteRow(tw, _trBudgetOriginGSPRow);
				WriteRow(tw, _trBudgetOriginTotalRow);
			}
			return new EmptyResult();
		}

		protected override ActionResult BudgetOriginPFHCheckChangedInternal() {
			// Same null-or-false test as the other handlers; an unchecked health box clears only
			// its own amount.
			if (!Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck.Value == false) {
				Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealth.Value = 0;
				CalculateGSPValue();
				CalculateSumOfBugetOrigin();
			}
			InitializeBudgetOriginPFHRowElement();
			InitializeBudgetOriginGSPRowElement();
			InitializeBudgetOriginTotalRowElement();
			using (HtmlTextWriter tw = CreateHtmlTextWriter()) {
				WriteRow(tw, _trBudgetOriginPFHRow);
				WriteRow(tw, _trBudgetOriginGSPRow);
				WriteRow(tw, _trBudgetOriginTotalRow);
			}
			return new EmptyResult();
		}
	}
}
