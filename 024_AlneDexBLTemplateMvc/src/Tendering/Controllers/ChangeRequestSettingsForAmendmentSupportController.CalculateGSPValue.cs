/*
 * Computes a total on the current amendment's SIIF integration data by resetting
 * GeneralSystemOfParticipations to zero and then adding six participation fields to it one by one.
 * Each field is added only when it has a value that is zero or more, so missing and negative
 * entries drop out of the total. GeneralSystemOfParticipations doubles as the running sum: each
 * block reads its current value and writes the new sum back, so the reset must come first.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Linq.Dynamic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated {

        /// <summary>
        /// Stores the sum in the model rather than returning it; for example, Education 100, Health
        /// missing, GeneralPurposeParticipation -5 and the other three 10 each give 100 + 30 = 130.
        /// </summary>
        private void CalculateGSPValue()
        {
            // Without this reset, repeated calls would add the components on top of the previous
            // total.
            Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value = 0;

            // HasValue is tested first so that Value is read only when present; a value of zero
            // passes the check but leaves the total unchanged.
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.Value >= 0)
            {
                var f7_Education_Override = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations;
                var f7 = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value;
                var f7b = Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.Value;

                // Adds onto whatever the total holds at this point, which is zero here because
                // this is the first block.
                f7_Education_Override.Value = f7 + f7b;
            }

            // The same check-and-add pattern repeats for each remaining field; since every block
            // only adds, the order of the blocks does not change the final total.
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.Value >= 0)
            {
                var f7_Health_Override = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations;
                var f7 = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value;
                var f7h = Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.Value;

                f7_Health_Override.Value = f7 + f7h;
            }

            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value >= 0)
            {
                var f7_GP_Override = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations;
                var f7 = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value;
                var f7gp = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value;

                f7_GP_Override.Value = f7 + f7gp;
            }

            // A negative SpecialAllocations value is skipped rather than subtracted.
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value >= 0)
            {
                var f7_SA_Override = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations;
                var f7 = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value;
                var f7sa = Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value;

                f7_SA_Override.Value = f7 + f7sa;
            }

            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value >= 0)
            {
                var f7_DW_Override = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations;
                var f7 = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value;
                var f7dw = Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.Value;

                f7_DW_Override.Value = f7 + f7dw;
            }

            // Last component; after this block GeneralSystemOfParticipations holds the sum of all
            // present, non-negative fields, or zero if none qualify.
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value >= 0)
            {
                var f7_EC_Override = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations;
                var f7 = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value;
                var f7ec = Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.Value;

                f7_EC_Override.Value = f7 + f7ec;
            }
        }

    }
}
