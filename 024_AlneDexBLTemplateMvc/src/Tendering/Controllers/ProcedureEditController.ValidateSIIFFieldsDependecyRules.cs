/*
 * Checks the SII.F integration values of a procedure being edited and collects string keys that
 * name each broken rule. It runs only when the controller's Model reports budget settings details.
 * Five funding sources are each checked as a tri-state flag plus an amount: an unanswered flag
 * yields a "Required" key, and a true flag with a missing or non-positive amount yields an
 * "InvalidValue" key. The participations source then walks its subcategories, counting the flagged
 * ones and the flagged ones with a positive amount, and compares the two counts at the end.
 * Several flags are demanded only when the node's ExpenseType is Investment.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.BLTemplate.Mvc.Tender;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using System.Collections.Generic;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels.ProcurementProcedure;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
     public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
     {

          /// <summary>
          /// Once budget details are on, siifNode, its Value and each field wrapper are
          /// dereferenced without null checks, so the caller must pass them populated. The method
          /// only reads the node and Model.HasBudgetSettingsDetails and reports problems as key
          /// strings rather than throwing for invalid input.
          /// </summary>
          private List<string> ValidateSIIFFieldsDependecyRules(SIIFIntegrationModelValueNode siifNode)
          {
               // Starts empty and stays empty when budget details are false or null, so callers
               // get an empty list, not null, in that case.
               var res = new List<string>();
               #region SII.F- DEPENDENCY VALIDATIONS
               // HasValue guards the nullable bool, so null and false both skip every rule below.
               if (Model.HasBudgetSettingsDetails.HasValue && 
                    Model.HasBudgetSettingsDetails.Value == true)
               {

                    #region GeneralNationalBudget & GeneralNationalBudgetCheck (Check - Value)
                    // The flag is tri-state: null means unanswered and reports the Required key,
                    // false means answered no and skips the amount test, and true demands an
                    // amount.
                    if (siifNode.Value.GeneralNationalBudgetCheck.Value == null)              //check not selected
                    {
                         res.Add("GeneralNationalBudgetRequired");
                    }
                    if (siifNode.Value.GeneralNationalBudgetCheck.Value != null &&
                        siifNode.Value.GeneralNationalBudgetCheck.Value.Value == true) //check && value 
                    {
                         // The explicit null test is needed because a lifted comparison of null
                         // with 0 yields false, so "<= 0" alone would let a missing amount
                         // through. For example, null and -5 both report InvalidValue, while 10
                         // passes.
                         if (siifNode.Value.GeneralNationalBudget.Value == null ||
                             siifNode.Value.GeneralNationalBudget.Value <= 0)
                         {
                              res.Add("GeneralNationalBudgetInvalidValue");
                         }
                    }
                    #endregion

                    #region GeneralRoyaltySystem & GeneralRoyaltySystemCheck (Check - Value)
                    // Same flag-then-amount pattern as the national budget block, with its own
                    // pair of keys.
                    if (siifNode.Value.GeneralRoyaltySystemCheck.Value == null)              //check not selected
                    {
                         res.Add("GeneralRoyaltySystemRequired");
                    }
                    if (siifNode.Value.GeneralRoyaltySystemCheck.Value != null &&
                        siifNode.Value.GeneralRoyaltySystemCheck.Value.Value == true) //check && value 
                    {
                         if (siifNode.Value.GeneralRoyaltySystem.Value == null ||
                             siifNode.Value.GeneralRoyaltySystem.Value <= 0)
                         {
                              res.Add("GeneralRoyaltySystemInvalidValue");
                         }
                    }
                    #endregion

                    #region OwnResourcesAGRI & OwnResourcesAGRICheck (Check - Value)
                    // Same pattern again; the null and true branches exclude each other, so this
                    // field adds at most one of its two keys.
                    if (siifNode.Value.OwnResourcesAGRICheck.Value == null)              //check not selected
                    {
                         res.Add("OwnResourcesAGRIRequired");
                    }
                    if (siifNode.Value.OwnResourcesAGRICheck.Value != null &&
                        siifNode.Value.OwnResourcesAGRICheck.Value.Value == true) //check && value 
                    {
                         if (siifNode.Value.OwnResourcesAGRI.Value == null ||
                             siifNode.Value.OwnResourcesAGRI.Value <= 0)
                         {
                              res.Add("OwnResourcesAGRIInvalidValue");
                         }
                    }
                    #endregion

                    #region CreditResources & CreditResourcesCheck (Check - Value)
                    // Credit resources follow the identical Required / InvalidValue pair of rules.
                    if (siifNode.Value.CreditResourcesCheck.Value == null)              //check not selected
                    {
                         res.Add("CreditResourcesRequired");
                    }
                    if (siifNode.Value.CreditResourcesCheck.Value != null &&
                        siifNode.Value.CreditResourcesCheck.Value.Value == true) //check && value 
                    {
                         if (siifNode.Value.CreditResources.Value == null ||
                             siifNode.Value.CreditResources.Value <= 0)
                         {
                              res.Add("CreditResourcesInvalidValue");
                         }
                    }
                    #endregion

                    #region OwnResources & OwnResourcesCheck (Check - Value)
                    // Own resources are a separate field from the AGRI variant above and are
                    // validated independently.
                    if (siifNode.Value.OwnResourcesCheck.Value == null)              //check not selected
                    {
                         res.Add("OwnResourcesRequired");
                    }
                    if (siifNode.Value.OwnResourcesCheck.Value != null &&
                        siifNode.Value.OwnResourcesCheck.Value.Value == true) //check && value 
                    {
                         if (siifNode.Value.OwnResources.Value == null ||
                             siifNode.Value.OwnResources.Value <= 0)
                         {
                              res.Add("OwnResourcesInvalidValue");
                         }
                    }
                    #endregion

                    #region GeneralSystemOfParticipations & GeneralSystemOfParticipationsCheck 
                    // Unlike the five blocks above, its Required key carries "Check" in the name,
                    // and a true flag opens a set of subcategory rules instead of testing a single
                    // amount.
                    if (siifNode.Value.GeneralSystemOfParticipationsCheck.Value == null)              //check not selected
                    {
                         res.Add("GeneralSystemOfParticipationsCheckRequired");
                    }
                    // Subcategory checks run only here, so when this flag is false or null no
                    // participation key other than the Required one can be added.
                    if (siifNode.Value.GeneralSystemOfParticipationsCheck.Value != null &&
                        siifNode.Value.GeneralSystemOfParticipationsCheck.Value.Value == true) //check && value 
                    {
                         // Counts every subcategory whose flag is true, across the education,
                         // health, water, early childhood, general-purpose and special-purpose
                         // groups.
                         var sscCount = 0;
                         // Counts flagged subcategories whose amount is above zero. It can never
                         // exceed sscCount, because it grows only in branches that have already
                         // raised sscCount.
                         var sscValuesCount = 0;
                         //1. EDUCACION
                         #region EDUCACION
                         if(siifNode.Value.ExpenseType.Value.Value == ExpenseTypeEnumDataContract.Investment)
                         {
                              // The flag is demanded only when ExpenseType is Investment. For
                              // other expense types an unanswered flag is accepted and simply
                              // counts as not flagged.
                              if (siifNode.Value.ParticipationForEducationCheck.Value == null)              //check not selected
                              {
                                   res.Add("ParticipationForEducationCheckRequired");
                              }
                         }
                         if (siifNode.Value.ParticipationForEducationCheck.Value != null &&
                             siifNode.Value.ParticipationForEducationCheck.Value.Value == true) //check && value 
                         {
                              // Counted before the amount test, so a flagged but empty subcategory
                              // widens the gap between the two counters.
                              sscCount++;
                              // Lifted comparison: a null amount compares false and falls to the
                              // else branch, so null, 0 and negative amounts all report
                              // InvalidValue.
                              if (siifNode.Value.ParticipationForEducation.Value > 0)
                              {
                                   sscValuesCount++;
                              }
                              else
                              {
                                   res.Add("ParticipationForEducationInvalidValue");
                              }
                         }
                         #endregion

                         #region SALUD
                         // Health follows the education pattern: the flag is required only for
                         // Investment, counted when true, and its amount must exceed zero.
                         if (siifNode.Value.ExpenseType.Value.Value == ExpenseTypeEnumDataContract.Investment)
                         {
                              if (siifNode.Value.ParticipationForHealthCheck.Value == null)              //check not selected
                              {
                                   res.Add("ParticipationForHealthCheckRequired");
                              }
                         }
                         if (siifNode.Value.ParticipationForHealthCheck.Value != null &&
                             siifNode.Value.ParticipationForHealthCheck.Value.Value == true) //check && value 
                         {
                              sscCount++;
                              if (siifNode.Value.ParticipationForHealth.Value > 0)
                              {
                                   sscValuesCount++;
                              }
                              else
                              {
                                   res.Add("ParticipationForHealthInvalidValue");
                              }
                         }
                         #endregion

                         #region AGUA POTABLE Y SANEAMIENTO BÁSICO
                         // Water and basic sanitation use the same Investment-only requirement and
                         // the same counting.
                         if (siifNode.Value.ExpenseType.Value.Value == ExpenseTypeEnumDataContract.Investment)
                         {
                              if (siifNode.Value.DrinkingWaterAndBasicSanitationCheck.Value == null)              //check not selected
                              {
                                   res.Add("DrinkingWaterAndBasicSanitationCheckRequired");
                              }
                         }
                         if (siifNode.Value.DrinkingWaterAndBasicSanitationCheck.Value != null &&
                             siifNode.Value.DrinkingWaterAndBasicSanitationCheck.Value.Value == true) //check && value 
                         {
                              sscCount++;
                              if (siifNode.Value.DrinkingWaterAndBasicSanitation.Value > 0)
                              {
                                   sscValuesCount++;
                              }
                              else
                              {
                                   res.Add("DrinkingWaterAndBasicSanitationInvalidValue");
                              }

                         }
                         #endregion

                         #region ATENCIÓN INTEGRAL A LA PRIMERA INFANCIA ICBF
                         // Early childhood care is the last of the four sector subcategories
                         // counted directly into both counters.
                         if (siifNode.Value.ExpenseType.Value.Value == ExpenseTypeEnumDataContract.Investment)
                         {
                              if (siifNode.Value.ComprehensiveEarlyChildhoodCareCheck.Value == null)              //check not selected
                              {
                                   res.Add("ComprehensiveEarlyChildhoodCareCheckRequired");
                              }
                         }
                         if (siifNode.Value.ComprehensiveEarlyChildhoodCareCheck.Value != null &&
                             siifNode.Value.ComprehensiveEarlyChildhoodCareCheck.Value.Value == true) //check && value 
                         {
                              sscCount++;
                              if (siifNode.Value.ComprehensiveEarlyChildhoodCare.Value > 0)
                              {
                                   sscValuesCount++;
                              }
                              else
                              {
                                   res.Add("ComprehensiveEarlyChildhoodCareInvalidValue");
                              }

                         }
                         #endregion

                         //4 A)  PROPOSITO GENERAL
                         if (siifNode.Value.GeneralPurposeParticipationCheck.Value == null)              //check not selected
                         {
                              // This flag is demanded for every expense type, not only Investment.
                              res.Add("GeneralPurposeParticipationCheckRequired");
                         }
                         // The general-purpose total and its subcategories are checked only when
                         // this flag is true. Otherwise sports, culture, free investment and
                         // unrestricted categories are not examined at all, even for Investment.
                         if (siifNode.Value.GeneralPurposeParticipationCheck.Value != null &&
                             siifNode.Value.GeneralPurposeParticipationCheck.Value.Value == true)     //check && value 
                         {
                              // GetValueOrDefault turns null into 0, so a missing total reports
                              // the same key as an explicit zero. This total is tested for
                              // equality with zero only and does not enter either counter.
                              if(siifNode.Value.GeneralPurposeParticipation.Value.GetValueOrDefault() == 0)
                              {
                                   res.Add("GeneralPurposeParticipationInvalidValue");
                              }

                              // Collects the positive general-purpose subcategory amounts
                              // separately; it is folded into sscValuesCount after the four
                              // subcategories.
                              var gpSubCount = 0;
                              #region DEPORTES Y RECREACIÓN
                              // Sports flag is required only for Investment, like the sector
                              // subcategories above.
                              if(siifNode.Value.ExpenseType.Value.Value == ExpenseTypeEnumDataContract.Investment)
                              {
                                   if (siifNode.Value.SportsAndRecreationCheck.Value == null)              //check not selected
                                   {
                                        res.Add("SportsAndRecreationCheckRequired");
                                   }
                              }
                              if (siifNode.Value.SportsAndRecreationCheck.Value != null &&
                                  siifNode.Value.SportsAndRecreationCheck.Value.Value == true) //check && value 
                              {
                                   // Raises the shared sscCount directly, while the positive case
                                   // raises only the local gpSubCount.
                                   sscCount++;
                                   if (siifNode.Value.SportsAndRecreation.Value > 0)
                                   {
                                        gpSubCount++;
                                   }
                                   else
                                   {
                                        res.Add("SportsAndRecreationInvalidValue");
                                   }

                              }
                              #endregion

                              #region CULTURA
                              if(siifNode.Value.ExpenseType.Value.Value == ExpenseTypeEnumDataContract.Investment)
                              {
                                   if (siifNode.Value.CultureCheck.Value == null)              //check not selected
                                   {
                                        res.Add("CultureCheckRequired");
                                   }
                              }
                              if (siifNode.Value.CultureCheck.Value != null &&
                                  siifNode.Value.CultureCheck.Value.Value == true) //check && value 
                              {
                                   sscCount++;
                                   if (siifNode.Value.Culture.Value > 0)
                                   {
                                        gpSubCount++;
                                   }
                                   else
                                   {
                                        res.Add("CultureInvalidValue");
                                   }

                              }
                              #endregion

                              #region  INVERSIONES DE LIBRE INVERSIÓN
                              if(siifNode.Value.ExpenseType.Value.Value == ExpenseTypeEnumDataContract.Investment)
                              {
                                   if (siifNode.Value.GeneralPurposeFreeInvestmentCheck.Value == null)              //check not selected
                                   {
                                        res.Add("GeneralPurposeFreeInvestmentCheckRequired");
                                   }
                              }
                              if (siifNode.Value.GeneralPurposeFreeInvestmentCheck.Value != null &&
                                  siifNode.Value.GeneralPurposeFreeInvestmentCheck.Value.Value == true) //check && value 
                              {
                                   sscCount++;
                                   if (siifNode.Value.GeneralPurposeFreeInvestment.Value > 0)
                                   {
                                        gpSubCount++;
                                   }
                                   else
                                   {
                                        res.Add("GeneralPurposeFreeInvestmentInvalidValue");
                                   }

                              }
                              #endregion

                              #region Any other unrestricted expense categories
                              // The unrestricted-categories flag is required regardless of expense
                              // type, unlike the three general-purpose subcategories before it.
                              if (siifNode.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value == null)              //check not selected
                              {
                                   res.Add("GeneralPurposeUnrestrictedCategoriesCheckRequired");
                              }
                              if (siifNode.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value != null &&
                                  siifNode.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value.Value == true) //check && value 
                              {
                                   // Still counted into sscCount, so an unrestricted category
                                   // flagged with no positive amount also breaks the final count
                                   // comparison.
                                   sscCount++;
                                   if (siifNode.Value.GeneralPurposeUnrestrictedCategories.Value > 0)
                                   {
                                        gpSubCount++;
                                   }
                                   else
                                   {
                                        res.Add("GeneralPurposeUnrestrictedCategoriesInvalidValue");
                                   }

                              }
                              #endregion
                              // After folding, sscValuesCount again counts every positive flagged
                              // subcategory, which keeps the comparison with sscCount below
                              // consistent.
                              sscValuesCount += gpSubCount;
                         }


                         //4 B)  PROPOSITO ESPECIAL
                         if (siifNode.Value.ExpenseType.Value.Value == ExpenseTypeEnumDataContract.Investment)
                         {
                              // Special-allocations flag is required only for Investment. For
                              // other types a null flag quietly skips the whole special-purpose
                              // group.
                              if (siifNode.Value.SpecialAllocationsCheck.Value == null)              //check not selected
                              {
                                   res.Add("SpecialAllocationsCheckRequired");
                              }
                         }
                         // Only a true flag enables the three special subcategories below.
                         if (siifNode.Value.SpecialAllocationsCheck.Value != null &&
                             siifNode.Value.SpecialAllocationsCheck.Value.Value == true)     //check && value 
                         {
                              // Same null-as-zero test as the general-purpose total; this total is
                              // not counted either.
                              if (siifNode.Value.SpecialAllocations.Value.GetValueOrDefault() == 0)
                              {
                                   res.Add("SpecialAllocationsInvalidValue");
                              }

                              // Local counterpart of gpSubCount for the special-purpose
                              // subcategories.
                              int sscSubCount = 0;

                              // Inside an enabled special group, each of the three subcategory
                              // flags is required whatever the expense type.
                              if (siifNode.Value.IndigenousReservesCheck.Value == null)              //check not selected
                              {
                                   res.Add("IndigenousReservesCheckRequired");
                              }
                              if (siifNode.Value.IndigenousReservesCheck.Value != null &&
                                  siifNode.Value.IndigenousReservesCheck.Value.Value == true)     //check && value 
                              {
                                   // Counted like every other subcategory, so it takes part in the
                                   // final comparison.
                                   sscCount++;
                                   if (siifNode.Value.IndigenousReserves.Value > 0)
                                   {
                                        sscSubCount++;
                                   }
                                   else
                                   {
                                        res.Add("IndigenousReservesInvalidValue");
                                   }

                              }
                              if (siifNode.Value.SchoolFeedingProgramsCheck.Value == null)              //check not selected
                              {
                                   res.Add("SchoolFeedingProgramsCheckRequired");
                              }
                              if (siifNode.Value.SchoolFeedingProgramsCheck.Value != null &&
                                  siifNode.Value.SchoolFeedingProgramsCheck.Value.Value == true)     //check && value 
                              {
                                   sscCount++;
                                   if (siifNode.Value.SchoolFeedingPrograms.Value > 0)
                                   {
                                        sscSubCount++;
                                   }
                                   else
                                   {
                                        res.Add("SchoolFeedingProgramsInvalidValue");
                                   }

                              }
                              if (siifNode.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value == null)              //check not selected
                              {
                                   res.Add("MunicipalitiesBanksMagdalenaRiverCheckRequired");
                              }
                              if (siifNode.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value != null &&
                                  siifNode.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value.Value == true)     //check && value 
                              {
                                   sscCount++;
                                   if (siifNode.Value.MunicipalitiesBanksMagdalenaRiver.Value > 0)
                                   {
                                        sscSubCount++;
                                   }
                                   else
                                   {
                                        res.Add("MunicipalitiesBanksMagdalenaRiverInvalidValue");
                                   }

                              }
                              // Folds the special-purpose positives back in, mirroring the
                              // general-purpose fold.
                              sscValuesCount += sscSubCount;
                         }

                         // Since sscValuesCount never exceeds sscCount, the sum is zero exactly
                         // when no subcategory was flagged. For example, all flags false or null
                         // gives 0 + 0 and reports NoValues.
                         if(sscCount + sscValuesCount == 0)
                         {
                              res.Add("GeneralSystemOfParticipationsNoValues");
                         }

                         // Any flagged subcategory without a positive amount makes the counts
                         // differ. For example, education 100 and health 0 both flagged gives
                         // sscCount 2 and sscValuesCount 1, so this key is added next to the
                         // health InvalidValue key. When nothing is flagged, both counts are 0 and
                         // only NoValues is reported.
                         if(sscCount != sscValuesCount)
                         {
                              res.Add("GeneralSystemOfParticipationsInvalidValue");
                         }


                    }
                    #endregion

               }

               #endregion
               // Keys come back in check order. No key repeats, because each literal appears once
               // and the method has no loops.
               return res;
          }




     }
}
