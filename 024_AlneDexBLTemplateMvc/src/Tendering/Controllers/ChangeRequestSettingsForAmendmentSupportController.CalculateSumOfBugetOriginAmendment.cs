/*
 * Rebuilds the amendment's budget origin total from scratch as the sum of six SIIFIntegration
 * funding sources, counting each only when it is set and not negative. The GNB update handler
 * calls it after storing a new general national budget amount and before rebuilding the total row,
 * so that row shows the new sum. Each source follows the same check-then-add pattern on a shared
 * running total.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.Mvc;
using System.Web.Routing;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated {
		/// <summary>
		/// Example: GNB 200, participations 150, royalties null, own resources -10, credit 50, AGRI
		/// 0 gives 200 + 150 + 50 + 0 = 400.
		/// </summary>
		private void CalculateSumOfBugetOriginAmendment()
		{
			// Starting from zero keeps repeated calls from adding onto the previous sum, and
			// leaves 0 when every source is skipped.
			Model.SumOfBugetOriginAmendment.Value = 0;

            if(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.HasValue)
            {
                // A negative amount is left out rather than subtracted, so it can never lower the
                // total.
                if (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value >= 0 && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.HasValue)
                    Model.SumOfBugetOriginAmendment.Value = Model.SumOfBugetOriginAmendment.Value + Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value;
            }

            // GeneralSystemOfParticipations is read as stored, not recomputed here, so the GSP
            // calculation must run first if its components have changed.
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.HasValue)
            {
                if (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value >= 0 && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.HasValue)
                    Model.SumOfBugetOriginAmendment.Value = Model.SumOfBugetOriginAmendment.Value + Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value;
            }

            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.HasValue)
            {
                if (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value >= 0 && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.HasValue)
                    Model.SumOfBugetOriginAmendment.Value = Model.SumOfBugetOriginAmendment.Value + Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value;
            }

            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.HasValue)
            {
                if (Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.Value >= 0 && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.HasValue)
                    Model.SumOfBugetOriginAmendment.Value = Model.SumOfBugetOriginAmendment.Value + Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources.Value;
            }

            // The order of the additions does not change the result.
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.HasValue)
            {
                if (Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.Value >= 0 && Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.HasValue)
                    Model.SumOfBugetOriginAmendment.Value = Model.SumOfBugetOriginAmendment.Value + Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.Value;
            }

            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.HasValue)
            {
                // Last source; once this block runs, the model holds the final sum.
                if (Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value >= 0 && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.HasValue)
                    Model.SumOfBugetOriginAmendment.Value = Model.SumOfBugetOriginAmendment.Value + Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value;
            }
        }
    }
}
