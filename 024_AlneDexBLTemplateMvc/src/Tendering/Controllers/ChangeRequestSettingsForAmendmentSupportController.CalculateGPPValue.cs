/*
 * Recomputes the amendment's general purpose participation total on the controller's model. It
 * sums four other fields of the same SIIF integration record, counting only those that hold a
 * value of zero or more.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController :
        Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Every line goes through Model.CurrentAmendment.Value.SIIFIntegration.Value, so both must
        /// hold a value before a call. Example: sports 10, culture empty, free investment -5,
        /// unrestricted 3 gives 10 + 3 = 13.
        /// </summary>
        private void CalculateGPPValue()
        {
            // Resetting to zero first makes the result independent of any earlier total, so
            // repeated calls give the same value instead of accumulating. If all four fields are
            // empty or negative, the total stays 0.
            this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value = 0M;
                
            // Each of the four checks adds its field only when it has a value and is not negative.
            // A negative entry is skipped rather than subtracted.
            if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.Value >= 0)
            {
                this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value =
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value +
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreation.Value;
            }

            if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.Value >= 0)
            {
                this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value =
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value +
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.Culture.Value;
            }

            if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value >= 0)
            {
                this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value =
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value +
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.Value;
            }

            // This last term completes the sum, and nothing afterwards rounds or caps the stored
            // total.
            if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value >= 0)
            {
                this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value =
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.Value +
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.Value;
            }
        }
    }
}
