/*
 * Recomputes the GeneralSystemOfParticipations total on the current request's SIIFIntegration node
 * as the sum of six participation components. The one method resets the total to zero. It then
 * takes each component in turn and adds its value only when that value is present and not
 * negative, so missing or negative components add nothing. The total is written back into the
 * model the controller's other partial files share, so callers read the new value from that same
 * node afterwards.
 */
using System;
using System.Web;
using System.Drawing.Imaging;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResult;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Log;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

using AlneDex.Mvc.Community.Models;

using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        
        /// <summary>
        /// Works in place on Model.CurrentRequest.Value.SIIFIntegration.Value and returns nothing.
        /// Each block reads the running total back from GeneralSystemOfParticipations and adds to
        /// it. For example, Education 100, Health -20, GeneralPurpose empty and SpecialAllocations
        /// 50, with the rest empty, give 0 + 100 + 50 = 150.
        /// </summary>
        private void CalculateGSPValue()
        {
            // GSP
            Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = 0;
            // The total was reset to zero just above, and that matters because every block adds to
            // the current total; without the reset, a second call would add the components on top
            // of the previous result.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.HasValue )
            {
                // The comparison is on a decimal? value, so an empty value compares false and is
                // skipped just like a negative one; only values of zero or more reach the
                // addition.
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.Value >= 0 && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.HasValue)
                {
                    // The ternary yields null if either side is empty. The total starts at zero
                    // and only present values get this far, so the sum path is taken here, e.g. 0
                    // + 100 = 100.
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = ((Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.Value.HasValue) ? Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.Value : (Decimal?)null);
                }
            }

            // Health follows the same pattern as Education: it is skipped when empty or negative,
            // otherwise added to whatever total the earlier block left.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealth.HasValue)
            {
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealth.Value >= 0 && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealth.HasValue)
                {
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = ((Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealth.Value.HasValue) ? Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealth.Value : (Decimal?)null);
                }
            }

            // General-purpose participation repeats the same check and addition, building on the
            // total from education and health.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.HasValue)
            {
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value >= 0 && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.HasValue)
                {
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = ((Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value.HasValue) ? Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value : (Decimal?)null);
                }
            }

            // Special allocations use the same rule; since each block only adds its own
            // non-negative value, the order of the blocks does not change the final sum.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.HasValue)
            {
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value >= 0 && Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.HasValue)
                {
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = ((Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value.HasValue) ? Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.Value : (Decimal?)null);
                }
            }

            // Drinking water and basic sanitation are checked and added the same way as the
            // components before them.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.HasValue)
            {
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value >= 0 && Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.HasValue)
                {
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = ((Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value.HasValue) ? Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value : (Decimal?)null);
                }
            }

            // This is the last of the six components. After this block the total holds the sum of
            // every component that was present and not negative, or zero if none were.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.HasValue)
            {
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value >= 0 && Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.HasValue)
                {
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = ((Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value.HasValue) ? Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value : (Decimal?)null);
                }
            }
        }
        
   
    }
}
