/*
 * Handles checkbox changes in the budget-origin rows of the procedure edit form. When a check is
 * null or false, the matching amount on the current request's SIIF integration data is set to zero
 * and the dependent values are recomputed through CalculateSAValue, CalculateGSPValue and
 * CalculateSumOfBugetOrigin. Each handler then rebuilds its own row and the rows that follow from
 * it, writes them through a writer from CreateHtmlTextWriter, and returns an EmptyResult so MVC
 * adds no view output of its own. The SA handler also clears its three sub-checks and then calls
 * their handlers, which write their rows in turn.
 */
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.List;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Generated;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.Tendering.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
		protected override System.Web.Mvc.ActionResult BudgetOriginSACheckChangedInternal()
		{
			// A null check counts as unchecked, the same as false. For example, a null
			// SpecialAllocationsCheck makes HasValue false and the block runs, while true skips
			// it.
			if (!Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value == false)
			{
				// The SA amount is set to zero directly rather than through CalculateSAValue, and
				// the three sub-amounts it covers are zeroed along with it.
				Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value = 0;

				Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.Value = 0;
				Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.Value = 0;
				Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Value = 0;

				// Setting the sub-checks to null rather than false still makes each sub-handler
				// called below take its own unchecked branch.
				Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.Value = null;
				Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.Value = null;
				Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value = null;

				CalculateGSPValue();

				CalculateSumOfBugetOrigin();
			}

            // These run whether or not SA was unchecked, so a sub-check that is null or false has
            // its amount cleared even while SA stays checked. Each call writes its own four rows,
            // so the SA, GSP and total rows are written once per call and again below.
            BudgetOriginIRCheckChangedInternal();
            BudgetOriginSFPCheckChangedInternal();
            BudgetOriginMBMRCheckChangedInternal();

			InitializeBudgetOriginSARowElement();
			InitializeBudgetOriginGSPRowElement();
			InitializeBudgetOriginTotalRowElement();

			// The writer is disposed when the using block ends, after every row has been written.
			using (HtmlTextWriter htw = CreateHtmlTextWriter())
			{
				WriteRow(htw, _trBudgetOriginSARow);
				WriteRow(htw, _trBudgetOriginGSPRow);
				WriteRow(htw, _trBudgetOriginTotalRow);
			}

			return new EmptyResult();
		}

		protected override System.Web.Mvc.ActionResult BudgetOriginIRCheckChangedInternal()
		{
			if (!Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.Value == false)
			{
				// Zeroing comes first, so any of the recalculations below that reads this amount
				// sees zero.
				Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.Value = 0;

				// The SA value is recomputed here because this amount is one of the three that the
				// SA handler zeroes with its own.
				CalculateSAValue();

				CalculateGSPValue();

				CalculateSumOfBugetOrigin();
			}

			// The row is rebuilt and written even when the check is set, so the response always
			// carries the current state of these four rows.
			InitializeBudgetOriginIRRowElement();
			InitializeBudgetOriginSARowElement();
			InitializeBudgetOriginGSPRowElement();
			InitializeBudgetOriginTotalRowElement();

			using (HtmlTextWriter htw = CreateHtmlTextWriter())
			{
				WriteRow(htw, _trBudgetOriginIRRow);
				WriteRow(htw, _trBudgetOriginSARow);
				WriteRow(htw, _trBudgetOriginGSPRow);
				WriteRow(htw, _trBudgetOriginTotalRow);
			}
			return new EmptyResult();
		}

		protected override System.Web.Mvc.ActionResult BudgetOriginSFPCheckChangedInternal()
		{
			if (!Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.Value == false)
			{
				// This follows the same order as the IR handler: zero the amount, then recompute
				// the SA value, the GSP value and the sum.
				Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.Value = 0;

				CalculateSAValue();

				CalculateGSPValue();

				CalculateSumOfBugetOrigin();
			}

			InitializeBudgetOriginSFPRowElement();
			InitializeBudgetOriginSARowElement();
			InitializeBudgetOriginGSPRowElement();
			InitializeBudgetOriginTotalRowElement();

			using (HtmlTextWriter htw = CreateHtmlTextWriter())
			{
				WriteRow(htw, _trBudgetOriginSFPRow);
				WriteRow(htw, _trBudgetOriginSARow);
				WriteRow(htw, _trBudgetOriginGSPRow);
				WriteRow(htw, _trBudgetOriginTotalRow);
			}
			return new EmptyResult();
		}

		protected override System.Web.Mvc.ActionResult BudgetOriginMBMRCheckChangedInternal()
		{
			if (!Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value == false)
			{
				// This follows the same order as the IR handler for the MBMR amount.
				Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Value = 0;

				CalculateSAValue();

				CalculateGSPValue();

				CalculateSumOfBugetOrigin();
			}

			InitializeBudgetOriginMBMRRowElement();
			InitializeBudgetOriginSARowElement();
			InitializeBudgetOriginGSPRowElement();
			InitializeBudgetOriginTotalRowElement();

			using (HtmlTextWriter htw = CreateHtmlTextWriter())
			{
				WriteRow(htw, _trBudgetOriginMBMRRow);
				WriteRow(htw, _trBudgetOriginSARow);
				WriteRow(htw, _trBudgetOriginGSPRow);
				WriteRow(htw, _trBudgetOriginTotalRow);
			}

			return new EmptyResult();
		}

		protected override System.Web.Mvc.ActionResult BudgetOriginDWBSCheckChangedInternal()
		{
			if (!Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.Value == false)
			{
				// This amount is not among those the SA handler clears, so only the GSP value and
				// the sum are recomputed, and the SA row is neither rebuilt nor written.
				Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value = 0;

				CalculateGSPValue();

				CalculateSumOfBugetOrigin();
			}

			InitializeBudgetOriginDWBSRowElement();
			InitializeBudgetOriginGSPRowElement();
			InitializeBudgetOriginTotalRowElement();

			using (HtmlTextWriter htw = CreateHtmlTextWriter())
			{
				WriteRow(htw, _trBudgetOriginDWBSRow);
				WriteRow(htw, _trBudgetOriginGSPRow);
				WriteRow(htw, _trBudgetOriginTotalRow);
			}
			return new EmptyResult();
		}

		protected override System.Web.Mvc.ActionResult BudgetOriginCECCCheckChangedInternal()
		{
			if (!Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.HasValue || Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.Value == false)
			{
				// As in the DWBS handler, only the GSP value and the sum depend on this amount
				// here, so three rows are rendered instead of four.
				Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value = 0;

				CalculateGSPValue();

				CalculateSumOfBugetOrigin();
			}

			InitializeBudgetOriginCECCRowElement();
			InitializeBudgetOriginGSPRowElement();
			InitializeBudgetOriginTotalRowElement();

			using (HtmlTextWriter htw = CreateHtmlTextWriter())
			{
				WriteRow(htw, _trBudgetOriginCECCRow);
				WriteRow(htw, _trBudgetOriginGSPRow);
				WriteRow(htw, _trBudgetOriginTotalRow);
			}
			return new EmptyResult();
		}
	}
}
