/*
 * Recomputes the general-purpose participation total on the current request's SIIF integration
 * data by resetting it to zero and adding four component values held in the same model. A
 * component is added only when it is set and not negative. The result is written straight back
 * into the shared Model, replacing whatever total was there before.
 */
using System.Web;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Common.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        private void CalculateGPPValue()
        {
            // Resetting first means the total is rebuilt from the components on every call, so
            // calling the method again does not add the same values twice.
            Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = 0;

            // Unset and negative components are both skipped rather than subtracted; for example,
            // sports 10, culture unset, free investment -5 and unrestricted 3 give 13.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.Value >= 0)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.Value;
            }

            // Culture follows the same rule, and a value of zero passes the check but leaves the
            // total unchanged.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.Value >= 0)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.Culture.Value;
            }

            if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value >= 0)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value;
            }

            // This is the last component added, so the total is complete once this step has run.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value >= 0)
            {
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value;
            }
        }
    }
}
