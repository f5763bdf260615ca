/*
 * Checks the SIIF budget-source fields of an integration node against the controller's Model and
 * returns the keys of every rule broken, as a list of strings. Nothing is checked unless
 * Model.HasBudgetSettingsDetails is true. Each budget source has a yes/no flag that must be
 * answered; a ticked flag needs a positive amount. The participations section also counts the
 * ticked sub-items and those holding a positive amount, then reports an error when none are ticked
 * or the two counts differ. Several flags are required only when the node's ExpenseType is
 * Corriente.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Builds the result by appending one key per failed rule in the order the checks run. Each
        /// key string is added in one place only and at most once per call, so the list holds no
        /// duplicates. An empty list means every rule held or the budget settings are off.
        /// </summary>
        private List<string> ValidateSIIFFieldsDependecyRules(SIIFIntegrationModelValueNode siifNode)
        {
            List<string> result = new List<string>();
            // When HasBudgetSettingsDetails is null or false, the node is never read and an empty
            // list is returned.
            if (Model.HasBudgetSettingsDetails.HasValue)
            {
                if (Model.HasBudgetSettingsDetails.Value == true)
                {
                    // Each source follows the same pair of rules: a null flag gives "…Required",
                    // and a flag that is true with a null or non-positive amount gives
                    // "…InvalidValue". For example, a check of true with an amount of 0 adds
                    // "GeneralNationalBudgetInvalidValue", while a check of false skips the amount
                    // entirely.
                    if (!siifNode.Value.GeneralNationalBudgetCheck.HasValue) result.Add("GeneralNationalBudgetRequired");
                    if (siifNode.Value.GeneralNationalBudgetCheck.HasValue && siifNode.Value.GeneralNationalBudgetCheck.Value == true && (!siifNode.Value.GeneralNationalBudget.HasValue || siifNode.Value.GeneralNationalBudget.Value <= 0)) result.Add("GeneralNationalBudgetInvalidValue");

                    // The royalty, AGRI own-resources, credit and own-resources checks repeat that
                    // pattern independently, so one node can collect several of these keys.
                    if (!siifNode.Value.GeneralRoyaltySystemCheck.HasValue) result.Add("GeneralRoyaltySystemRequired");
                    if (siifNode.Value.GeneralRoyaltySystemCheck.HasValue && siifNode.Value.GeneralRoyaltySystemCheck.Value == true && (!siifNode.Value.GeneralRoyaltySystem.HasValue || siifNode.Value.GeneralRoyaltySystem.Value <= 0)) result.Add("GeneralRoyaltySystemInvalidValue");

                    if (!siifNode.Value.OwnResourcesAGRICheck.HasValue) result.Add("OwnResourcesAGRIRequired");
                    if (siifNode.Value.OwnResourcesAGRICheck.HasValue && siifNode.Value.OwnResourcesAGRICheck.Value == true && (!siifNode.Value.OwnResourcesAGRI.HasValue || siifNode.Value.OwnResourcesAGRI.Value <= 0)) result.Add("OwnResourcesAGRIInvalidValue");

                    if (!siifNode.Value.CreditResourcesCheck.HasValue) result.Add("CreditResourcesRequired");
                    if (siifNode.Value.CreditResourcesCheck.HasValue && siifNode.Value.CreditResourcesCheck.Value == true && (!siifNode.Value.CreditResources.HasValue || siifNode.Value.CreditResources.Value <= 0)) result.Add("CreditResourcesInvalidValue");

                    if (!siifNode.Value.OwnResourcesCheck.HasValue) result.Add("OwnResourcesRequired");
                    if (siifNode.Value.OwnResourcesCheck.HasValue && siifNode.Value.OwnResourcesCheck.Value == true && (!siifNode.Value.OwnResources.HasValue || siifNode.Value.OwnResources.Value <= 0)) result.Add("OwnResourcesInvalidValue");

                    // The participation flag is required regardless of expense type. Only when it
                    // is true are the sub-items below validated and counted.
                    if (!siifNode.Value.GeneralSystemOfParticipationsCheck.HasValue) result.Add("GeneralSystemOfParticipationsCheckRequired");
                    if (siifNode.Value.GeneralSystemOfParticipationsCheck.HasValue && siifNode.Value.GeneralSystemOfParticipationsCheck.Value == true)
                    {
                        // participationCount counts every ticked sub-item, and valueCount counts
                        // those whose amount is above zero. The two are compared at the end, so
                        // any ticked item without a positive amount makes them differ.
                        int participationCount = 0;
                        int valueCount = 0;

                        // Under Corriente an unanswered education flag is an error. For other
                        // expense types a null flag is allowed and simply leaves the item
                        // uncounted.
                        if (siifNode.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Corriente)
                        {
                            if (!siifNode.Value.ParticipationForEducationCheck.HasValue)
                                result.Add("ParticipationForEducationCheckRequired");
                        }
                        if (siifNode.Value.ParticipationForEducationCheck.HasValue && siifNode.Value.ParticipationForEducationCheck.Value == true)
                        {
                            participationCount++;

                            // A positive amount adds to valueCount. Otherwise the item key is
                            // added, and the counts stay unequal. For example, education ticked
                            // with 0 gives participationCount 1 and valueCount 0, which adds both
                            // "ParticipationForEducationInvalidValue" and, at the end,
                            // "GeneralSystemOfParticipationsInvalidValue".
                            if (siifNode.Value.ParticipationForEducation.Value > 0)
                                valueCount++;
                            else
                                result.Add("ParticipationForEducationInvalidValue");
                        }

                        // Health, drinking water and early childhood follow the same
                        // Corriente-required, count-if-ticked pattern as education.
                        if (siifNode.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Corriente)
                        {
                            if (!siifNode.Value.ParticipationForHealthCheck.HasValue)
                                result.Add("ParticipationForHealthCheckRequired");
                        }
                        if (siifNode.Value.ParticipationForHealthCheck.HasValue && siifNode.Value.ParticipationForHealthCheck.Value == true)
                        {
                            participationCount++;

                            if (siifNode.Value.ParticipationForHealth.Value > 0)
                                valueCount++;
                            else
                                result.Add("ParticipationForHealthInvalidValue");
                        }

                        if (siifNode.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Corriente)
                        {
                            if (!siifNode.Value.DrinkingWaterAndBasicSanitationCheck.HasValue)
                                result.Add("DrinkingWaterAndBasicSanitationCheckRequired");
                        }
                        if (siifNode.Value.DrinkingWaterAndBasicSanitationCheck.HasValue && siifNode.Value.DrinkingWaterAndBasicSanitationCheck.Value == true)
                        {
                            participationCount++;

                            if (siifNode.Value.DrinkingWaterAndBasicSanitation.Value > 0)
                                valueCount++;
                            else
                                result.Add("DrinkingWaterAndBasicSanitationInvalidValue");
                        }

                        if (siifNode.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Corriente)
                        {
                            if (!siifNode.Value.ComprehensiveEarlyChildhoodCareCheck.HasValue)
                                result.Add("ComprehensiveEarlyChildhoodCareCheckRequired");
                        }
                        if (siifNode.Value.ComprehensiveEarlyChildhoodCareCheck.HasValue && siifNode.Value.ComprehensiveEarlyChildhoodCareCheck.Value == true)
                        {
                            participationCount++;

                            if (siifNode.Value.ComprehensiveEarlyChildhoodCare.Value > 0)
                                valueCount++;
                            else
                                result.Add("ComprehensiveEarlyChildhoodCareInvalidValue");
                        }

                        // The general-purpose parent flag is required for every expense type,
                        // unlike the four flags above.
                        if (!siifNode.Value.GeneralPurposeParticipationCheck.HasValue) result.Add("GeneralPurposeParticipationCheckRequired");
                        if (siifNode.Value.GeneralPurposeParticipationCheck.HasValue && siifNode.Value.GeneralPurposeParticipationCheck.Value == true)
                        {
                            // The parent total must be non-zero, with a missing value read as 0.
                            // It is not counted in participationCount, so the total itself never
                            // affects the final count comparison.
                            if (siifNode.Value.GeneralPurposeParticipation.Value.GetValueOrDefault() == 0)
                                result.Add("GeneralPurposeParticipationInvalidValue");

                            // Collects positive amounts from the four general-purpose children.
                            // The sum is added to valueCount only after all four are checked.
                            int subValueCount = 0;

                            if (siifNode.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Corriente)
                            {
                                if (!siifNode.Value.SportsAndRecreationCheck.HasValue)
                                    result.Add("SportsAndRecreationCheckRequired");
                            }
                            // The nested HasValue and true tests behave like the combined
                            // condition used for the earlier items: an unticked or unanswered
                            // child is neither counted nor checked.
                            if (siifNode.Value.SportsAndRecreationCheck.HasValue)
                            {
                                if (siifNode.Value.SportsAndRecreationCheck.Value == true)
                                {
                                    participationCount++;
                                    if (siifNode.Value.SportsAndRecreation.Value > 0)
                                    {
                                        subValueCount++;
                                    }
                                    else
                                        result.Add("SportsAndRecreationInvalidValue");
                                }
                            }

                            // Culture is required under Corriente only, and is counted the same
                            // way as sports and recreation.
                            if (siifNode.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Corriente)
                            {
                                if (!siifNode.Value.CultureCheck.HasValue)
                                    result.Add("CultureCheckRequired");
                            }
                            if (siifNode.Value.CultureCheck.HasValue)
                            {
                                if (siifNode.Value.CultureCheck.Value == true)
                                {
                                    participationCount++;
                                    if (siifNode.Value.Culture.Value > 0)
                                    {
                                        subValueCount++;
                                    }
                                    else
                                        result.Add("CultureInvalidValue");
                                }
                            }

                            // Free investment follows the same Corriente-only requirement and
                            // counting as its siblings.
                            if (siifNode.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Corriente)
                            {
                                if (!siifNode.Value.GeneralPurposeFreeInvestmentCheck.HasValue)
                                    result.Add("GeneralPurposeFreeInvestmentCheckRequired");
                            }
                            if (siifNode.Value.GeneralPurposeFreeInvestmentCheck.HasValue)
                            {
                                if (siifNode.Value.GeneralPurposeFreeInvestmentCheck.Value == true)
                                {
                                    participationCount++;
                                    if (siifNode.Value.GeneralPurposeFreeInvestment.Value > 0)
                                    {
                                        subValueCount++;
                                    }
                                    else
                                        result.Add("GeneralPurposeFreeInvestmentInvalidValue");
                                }
                            }

                            // Unrestricted categories is required whenever the general-purpose
                            // parent is ticked, whatever the expense type.
                            if (!siifNode.Value.GeneralPurposeUnrestrictedCategoriesCheck.HasValue)
                                result.Add("GeneralPurposeUnrestrictedCategoriesCheckRequired");
                            if (siifNode.Value.GeneralPurposeUnrestrictedCategoriesCheck.HasValue)
                            {
                                if (siifNode.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value == true)
                                {
                                    participationCount++;
                                    // A ticked unrestricted-categories item with a zero or
                                    // negative amount increments participationCount but not
                                    // subValueCount.
                                    if (siifNode.Value.GeneralPurposeUnrestrictedCategories.Value > 0)
                                    {
                                        subValueCount++;
                                    }
                                    else
                                        result.Add("GeneralPurposeUnrestrictedCategoriesInvalidValue");
                                }
                            }

                            // Folds the general-purpose children into the shared total, so they
                            // weigh the same as the top-level items in the final comparison.
                            valueCount += subValueCount;
                        }

                        // The special-allocations parent flag is required only under Corriente.
                        // Its three children, by contrast, are required for any expense type once
                        // the parent is ticked.
                        if (siifNode.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Corriente)
                        {
                            if (!siifNode.Value.SpecialAllocationsCheck.HasValue)
                                result.Add("SpecialAllocationsCheckRequired");
                        }
                        if (siifNode.Value.SpecialAllocationsCheck.HasValue)
                        {
                            if (siifNode.Value.SpecialAllocationsCheck.Value == true)
                            {
                                // Like the general-purpose total, a missing or zero
                                // special-allocations amount is reported. It does not count toward
                                // either counter.
                                if (siifNode.Value.SpecialAllocations.Value.GetValueOrDefault() == 0)
                                    result.Add("SpecialAllocationsInvalidValue");

                                // A separate subValueCount, local to this block, gathers the
                                // positive amounts of the three special-allocation children.
                                int subValueCount = 0;

                                // An unanswered indigenous-reserves flag is an error even when the
                                // expense type is not Corriente.
                                if (!siifNode.Value.IndigenousReservesCheck.HasValue)
                                    result.Add("IndigenousReservesCheckRequired");
                                if (siifNode.Value.IndigenousReservesCheck.HasValue)
                                {
                                    if (siifNode.Value.IndigenousReservesCheck.Value == true)
                                    {
                                        participationCount++;
                                        if (siifNode.Value.IndigenousReserves.Value > 0)
                                        {
                                            subValueCount++;
                                        }
                                        else
                                            result.Add("IndigenousReservesInvalidValue");
                                    }
                                }

                                // School feeding follows the same always-required, count-if-ticked
                                // pattern as indigenous reserves.
                                if (!siifNode.Value.SchoolFeedingProgramsCheck.HasValue)
                                    result.Add("SchoolFeedingProgramsCheckRequired");
                                if (siifNode.Value.SchoolFeedingProgramsCheck.HasValue)
                                {
                                    if (siifNode.Value.SchoolFeedingProgramsCheck.Value == true)
                                    {
                                        participationCount++;
                                        if (siifNode.Value.SchoolFeedingPrograms.Value > 0)
                                        {
                                            subValueCount++;
                                        }
                                        else
                                            result.Add("SchoolFeedingProgramsInvalidValue");
                                    }
                                }

                                // The Magdalena River item is the last child counted. Its result
                                // joins valueCount just below.
                                if (!siifNode.Value.MunicipalitiesBanksMagdalenaRiverCheck.HasValue)
                                    result.Add("MunicipalitiesBanksMagdalenaRiverCheckRequired");
                                if (siifNode.Value.MunicipalitiesBanksMagdalenaRiverCheck.HasValue)
                                {
                                    if (siifNode.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value == true)
                                    {
                                        participationCount++;
                                        if (siifNode.Value.MunicipalitiesBanksMagdalenaRiver.Value > 0)
                                        {
                                            subValueCount++;
                                        }
                                        else
                                            result.Add("MunicipalitiesBanksMagdalenaRiverInvalidValue");
                                    }
                                }

                                // Adds the special-allocation children to valueCount so they are
                                // compared against participationCount together with every other
                                // ticked item.
                                valueCount += subValueCount;
                            }
                        }

                        // Raised when nothing under participations is ticked. This covers the case
                        // where the parents are ticked but all their children are unticked or
                        // unanswered.
                        if (participationCount == 0)
                            result.Add("GeneralSystemOfParticipationsNoValues");

                        // Raised whenever at least one ticked item lacked a positive amount. For
                        // example, health ticked with 5 and culture ticked with 0 give
                        // participationCount 2 and valueCount 1. That combination adds both
                        // "CultureInvalidValue" and this key.
                        if (participationCount != valueCount)
                            result.Add("GeneralSystemOfParticipationsInvalidValue");

                    }
                }
            }
            // Returns every collected key. When budget settings are off or every rule held, the
            // list is empty.
            return result;
        }
    }
}
