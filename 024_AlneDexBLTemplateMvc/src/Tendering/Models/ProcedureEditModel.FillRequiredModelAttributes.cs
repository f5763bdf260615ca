/*
 * Sets which fields of the procedure edit model must be filled in, on top of whatever the
 * generated base model already requires. Each flag is a DelegateValueWrapper<bool> around a
 * lambda: some always return true, while others read the model again each time they run, so they
 * follow values the user changes after this method has run. Control moves through five areas in
 * turn: the fixed top-level fields, the phase opening dates, the editable schedule dates of the
 * current request and the current amendment, the advance payment percentages, and the SIIF budget
 * check nodes. The last area is gated by HasBudgetSettingsDetails. A node only gets a flag when
 * its parent is present and, for lists and check nodes, when it has at least one child node.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.DataSheetManager.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using System.ComponentModel.DataAnnotations;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public partial class ProcedureEditModel : ProcedureEditModelGenerated, IDataSheetManagerIncludingModel
    {
       /// <summary>
       /// Overrides the base routine. It only assigns IsRequiredAttribute on existing nodes and
       /// never creates or removes nodes, so data that is absent simply leaves those fields without
       /// a flag from this method.
       /// </summary>
       public override void FillRequiredModelAttributes()
       {
           // Runs first, so any flag the base sets on the same nodes is replaced by the
           // assignments below instead of overwriting them.
           base.FillRequiredModelAttributes();
            
            // A constant-true lambda marks the field as required whatever the rest of the model
            // holds.
            this.BusinessOperationName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            // The selected print template is likewise always required.
            base.SelectedPrintTemplateId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            // The justification free-text flag is set by a separate method of this class rather
            // than inline here.
            this.SetJustificationTypeOfContractFreeTextIsRequired();
            // Phase dates are only forced when there are at least two phases in edition. For
            // example, with one phase the loop is skipped and its opening date keeps whatever flag
            // the base gave it; with three phases all three are flagged. The CurrentRequest check
            // is part of the gate even though the loop does not read the request.
            if (this.CurrentRequest.Value != null && this.PhasesInEdition.Value != null
            && PhasesInEdition.Value.ChildNodesCount > 1)
            {
                // Enumerating the phase list yields wrapper nodes, so the phase itself is reached
                // through item.Value.
                foreach(var item in this.PhasesInEdition.Value)
                {
                    item.Value.EstimatedOpeningDateTime.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                }
            }
            // Guards each level of the request schedule, so a missing request, a missing schedule
            // or an empty date list makes this block do nothing.
            if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.Schedule.Value != null 
            && this.CurrentRequest.Value.Schedule.Value.ChildNodesCount > 0)
            {
            // Each schedule entry carries its own Editable and Required values, and these decide
            // its flag one entry at a time.
            foreach (var scheduleDateItem in this.CurrentRequest.Value.Schedule.Value.ChildNodes)
                {
                    // Entries the user cannot edit are never flagged, even if they are marked
                    // required, because a read-only date could never be filled in to pass
                    // validation.
                    if (scheduleDateItem.Value.Editable.Value == true)
                    {
                        // Only a value that is exactly true counts, so an entry whose Required is
                        // false or not set keeps its date optional.
                        if (scheduleDateItem.Value.Required.Value == true)
                        {
                            // The constant-true lambda fixes the requirement at this moment.
                            // Editable and Required are read only here, so later changes to them
                            // have no effect on this flag.
                            scheduleDateItem.Value.SelectedDateTime.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                        }
                    }
                }
            }
            // Repeats the schedule rule for the amendment under edit. The request and the
            // amendment are independent, so either or both can get flags.
            if (this.CurrentAmendment.Value != null && this.CurrentAmendment.Value.Schedule.Value != null 
            && this.CurrentAmendment.Value.Schedule.Value.ChildNodesCount > 0)
            {
                // Same per-entry walk as for the request schedule, applied to the amendment's
                // dates.
                foreach (var amendmentScheduleDateItem in this.CurrentAmendment.Value.Schedule.Value.ChildNodes)
                {
                    // Non-editable amendment dates are skipped for the same reason as request
                    // dates.
                    if (amendmentScheduleDateItem.Value.Editable.Value == true)
                    {
                        // A Required value other than true leaves the amendment date optional.
                        if (amendmentScheduleDateItem.Value.Required.Value == true)
                        {
                            // Marks the editable, required amendment date as mandatory.
                            amendmentScheduleDateItem.Value.SelectedDateTime.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                        }
                    }
                }
            }
            // Checks that CurrentRequest is not null, that it holds a value and that its financial
            // settings exist, in that order, so the lookups below never reach an absent node.
            if (this.CurrentRequest != null && this.CurrentRequest.HasValue && this.CurrentRequest.Value.FinancialSettings.HasValue)
            {
                // Keeps a reference to the percentage node, so the flag is set on the node itself
                // while the condition is read through the model.
                var advancePaymentsPercentage = this.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage;
                // Unlike the constant flags, this lambda looks at AdvancePayments every time it is
                // evaluated. The percentage is required only when AdvancePayments exists, holds a
                // value and that value is true. For example, while advance payments is unset or
                // false the percentage is optional, and ticking it makes the percentage required
                // with no further call to this method.
                DelegateValueWrapper<bool> advancePaymentsPercentageRequired = new DelegateValueWrapper<bool>(() => {
                    return this.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments != null && this.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value.HasValue 
                    && this.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value.Value == true;;});
                // Setting the flag on the node links the percentage's requirement to the current
                // advance payment choice.
                advancePaymentsPercentage.IsRequiredAttribute = advancePaymentsPercentageRequired;
            }
            // Same guard chain for the amendment's financial settings. It is checked separately,
            // so the request and the amendment can each have or lack settings.
            if (this.CurrentAmendment != null && this.CurrentAmendment.HasValue && this.CurrentAmendment.Value.FinancialSettings.HasValue)
            {
                // Keeps a reference to the amendment's own percentage node.
                var aamendmentdvancePaymentsPercentage = this.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage;
                // Reads the amendment's AdvancePayments at evaluation time and never the
                // request's, so each percentage follows only its own toggle.
                DelegateValueWrapper<bool> aamendmentdvancePaymentsPercentageRequired = new DelegateValueWrapper<bool>(() => {
                    return this.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments != null && this.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.Value.HasValue 
                    && this.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.Value.Value == true;;});
                // Gives the amendment's percentage node its dynamic flag.
                aamendmentdvancePaymentsPercentage.IsRequiredAttribute = aamendmentdvancePaymentsPercentageRequired;
            }

            // None of the SIIF budget checks get a flag from this method unless budget settings
            // details are present and true. If the value is unset, it counts as absent.
            if(this.HasBudgetSettingsDetails.HasValue && this.HasBudgetSettingsDetails.Value == true)
            {
                // Every SIIF block repeats the same three-part guard: a request exists,
                // SIIFIntegration holds a value, and the specific check node has at least one
                // child node. A check node with no children is left without a flag.
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.ChildNodesCount > 0)
                {
                    // The six top-level checks in this and the next five blocks are always
                    // required once they are present.
                    this.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.ChildNodesCount > 0)
                {
                    // Always required when present. The flag's own value also decides whether
                    // several dependent checks below become required.
                    this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.ChildNodesCount > 0)
                {
                    // Always required when present.
                    this.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.ChildNodesCount > 0)
                {
                    // Always required when present.
                    this.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.ChildNodesCount > 0)
                {
                    // Always required when present.
                    this.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.ChildNodesCount > 0)
                {
                    // Always required when present.
                    this.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.ChildNodesCount > 0)
                {
                    // This check and the ones below depend on other answers in the same SIIF
                    // section. Each lambda reads those answers each time it runs, not when it is
                    // assigned.
                    var participationForEducationCheck = this.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck;
                    // Required only when ExpenseType is set to Determined and
                    // GeneralSystemOfParticipationsCheck is set and true. For example, with
                    // ExpenseType Determined but the participations check false, the result is
                    // false and the field stays optional.
                    DelegateValueWrapper<bool> outOfMunicipalityParticipationForEducationCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Determined
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value == true;});
                    // Connects the education check to that condition.
                    participationForEducationCheck.IsRequiredAttribute = outOfMunicipalityParticipationForEducationCheckRequired;
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck.ChildNodesCount > 0)
                {
                    // The health check uses the same condition as the education check.
                    var participationForHealthCheck = this.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck;
                    // Same test as for education: expense type Determined and the general
                    // participations check true.
                    DelegateValueWrapper<bool> outOfMunicipalityParticipationForEducationCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Determined
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value == true;});
                    // Connects the health check to that condition.
                    participationForHealthCheck.IsRequiredAttribute = outOfMunicipalityParticipationForEducationCheckRequired;
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.ChildNodesCount > 0)
                {
                    // General purpose participation is itself a parent of further checks, with
                    // sports, culture, free investment and unrestricted categories depending on
                    // its value.
                    var generalPurposeParticipationCheck = this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck;
                    // Only asks that ExpenseType holds some value. Any set expense type qualifies
                    // together with a true general participations check, while an unset type makes
                    // the result false.
                    DelegateValueWrapper<bool> generalPurposeParticipationCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value == true;});
                    // Connects the general purpose participation check to that condition.
                    generalPurposeParticipationCheck.IsRequiredAttribute = generalPurposeParticipationCheckRequired;
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.ChildNodesCount > 0)
                {
                    // Special allocations is also a parent of further checks: indigenous reserves,
                    // school feeding and the river municipalities check depend on its value.
                    var specialAllocationsCheck = this.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck;
                    // Requires expense type Determined and a true general participations check,
                    // the same test as for education.
                    DelegateValueWrapper<bool> specialAllocationsCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Determined
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value == true;});
                    // Connects the special allocations check to that condition.
                    specialAllocationsCheck.IsRequiredAttribute = specialAllocationsCheckRequired;
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.ChildNodesCount > 0)
                {
                    // Another child of the general participations check.
                    var drinkingWaterAndBasicSanitationCheck = this.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck;
                    // Requires expense type Determined and a true general participations check.
                    DelegateValueWrapper<bool> drinkingWaterAndBasicSanitationCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Determined
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value == true;});
                    // Connects the sanitation check to that condition.
                    drinkingWaterAndBasicSanitationCheck.IsRequiredAttribute = drinkingWaterAndBasicSanitationCheckRequired;
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.ChildNodesCount > 0)
                {
                    // Another child of the general participations check.
                    var comprehensiveEarlyChildhoodCareCheck = this.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck;
                    // Requires expense type Determined and a true general participations check.
                    DelegateValueWrapper<bool> comprehensiveEarlyChildhoodCareCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Determined
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value == true;});
                    // Connects the early childhood care check to that condition.
                    comprehensiveEarlyChildhoodCareCheck.IsRequiredAttribute = comprehensiveEarlyChildhoodCareCheckRequired;
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.ChildNodesCount > 0)
                {
                    // Sports and recreation sits one level lower, under general purpose
                    // participation.
                    var sportsAndRecreationCheck = this.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck;
                    // Requires expense type Determined and a true general purpose participation
                    // check. With participations true but general purpose participation false, the
                    // result is false.
                    DelegateValueWrapper<bool> sportsAndRecreationCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Determined
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value == true;});
                    // Connects the sports check to that condition.
                    sportsAndRecreationCheck.IsRequiredAttribute = sportsAndRecreationCheckRequired;
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.ChildNodesCount > 0)
                {
                    // Also a child of general purpose participation.
                    var cultureCheck = this.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck;
                    // Requires expense type Determined and a true general purpose participation
                    // check.
                    DelegateValueWrapper<bool> cultureCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Determined
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value == true;});
                    // Connects the culture check to that condition.
                    cultureCheck.IsRequiredAttribute = cultureCheckRequired;
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.ChildNodesCount > 0)
                {
                    // Also a child of general purpose participation.
                    var generalPurposeFreeInvestmentCheck = this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck;
                    // Requires expense type Determined and a true general purpose participation
                    // check.
                    DelegateValueWrapper<bool> generalPurposeFreeInvestmentCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Determined
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value == true;});
                    // Connects the free investment check to that condition.
                    generalPurposeFreeInvestmentCheck.IsRequiredAttribute = generalPurposeFreeInvestmentCheckRequired;
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.ChildNodesCount > 0)
                {
                    // Also a child of general purpose participation, but with a looser expense
                    // type test.
                    var generalPurposeUnrestrictedCategoriesCheck = this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck;
                    // Only asks that ExpenseType holds a value, not that it is Determined,
                    // together with a true general purpose participation check.
                    DelegateValueWrapper<bool> generalPurposeUnrestrictedCategoriesCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value == true;});
                    // Connects the unrestricted categories check to that condition.
                    generalPurposeUnrestrictedCategoriesCheck.IsRequiredAttribute = generalPurposeUnrestrictedCategoriesCheckRequired;
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.ChildNodesCount > 0)
                {
                    // Indigenous reserves sits under special allocations.
                    var indigenousReservesCheck = this.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck;
                    // Requires expense type Determined and a true special allocations check.
                    // Tracing the chain: Determined plus a true participations check first makes
                    // special allocations required, and once the user sets special allocations to
                    // true this field becomes required too.
                    DelegateValueWrapper<bool> indigenousReservesCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Determined
                        && this.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value == true;});
                    // Connects the indigenous reserves check to that condition.
                    indigenousReservesCheck.IsRequiredAttribute = indigenousReservesCheckRequired;
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.ChildNodesCount > 0)
                {
                    // Also a child of special allocations.
                    var schoolFeedingProgramsCheck = this.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck;
                    // Requires expense type Determined and a true special allocations check.
                    DelegateValueWrapper<bool> schoolFeedingProgramsCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Determined
                        && this.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value == true;});
                    // Connects the school feeding check to that condition.
                    schoolFeedingProgramsCheck.IsRequiredAttribute = schoolFeedingProgramsCheckRequired;
                }
                if (this.CurrentRequest.Value != null && this.CurrentRequest.Value.SIIFIntegration.HasValue 
                && this.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.ChildNodesCount > 0)
                {
                    // The last child of special allocations handled here.
                    var municipalitiesBanksMagdalenaRiverCheck = this.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck;
                    // Requires expense type Determined and a true special allocations check.
                    DelegateValueWrapper<bool> municipalitiesBanksMagdalenaRiverCheckRequired = new DelegateValueWrapper<bool>(() => {
                        return  this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Determined
                        && this.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue
                        && this.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value == true;});
                    // Connects the river municipalities check to that condition. This is the last
                    // flag the method sets.
                    municipalitiesBanksMagdalenaRiverCheck.IsRequiredAttribute = municipalitiesBanksMagdalenaRiverCheckRequired;
                }
            }
        }
       
    }
}
