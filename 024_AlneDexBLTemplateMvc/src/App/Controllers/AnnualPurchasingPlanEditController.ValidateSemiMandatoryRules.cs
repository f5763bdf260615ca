/*
 * Collects validation messages for the annual purchasing plan being edited, without throwing or
 * returning anything. ValidateSemiMandatoryRules first empties Model.ValidationListErrors. It then
 * runs a series of independent checks, each of which may add one string child node: empty
 * semi-required fields, phone and email format, whether the minima cuantia budget matches the
 * percentage rule, and, for a saved plan outside Submit, service counts of planned acquisitions
 * and of acquisition and need errors. Every check runs, so one call can report several messages.
 * Plan fields are read directly from Model.CurrentAnnualPurchasingPlan.Value, so a plan must be
 * loaded before the call.
 */
using System;
using System.Web;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.App;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Serializer;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
    {
        public void ValidateSemiMandatoryRules(ActionTypeName Action)
        {
            // A fresh node replaces the old list, so messages from an earlier call never carry
            // over and callers can treat an empty list as "no problems found".
            Model.ValidationListErrors.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            // A field produces its message only when it is visible, marked semi-required and
            // empty. Hidden fields and fields that are not semi-required never add one, whatever
            // their value.
            if (Model.CurrentAnnualPurchasingPlan.Value.MissionVision.IsVisible && Model.CurrentAnnualPurchasingPlan.Value.MissionVision.IsSemiRequired && !Model.CurrentAnnualPurchasingPlan.Value.MissionVision.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredMissionVision.Value);
            }

            if (Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective.IsVisible && Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective.IsSemiRequired && !Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredStrategicPerspective.Value);
            }

            if (Model.CurrentAnnualPurchasingPlan.Value.ContactName.IsVisible && Model.CurrentAnnualPurchasingPlan.Value.ContactName.IsSemiRequired && !Model.CurrentAnnualPurchasingPlan.Value.ContactName.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredContactName.Value);
            }

            // Because the format check is an else-if, an empty semi-required phone reports only
            // the required message. An empty phone that is not semi-required gets no message,
            // since the format branch also needs a value.
            if (Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.IsVisible && Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.IsSemiRequired && !Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredContactPhone.Value);
            }
            else if (Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.HasValue && !System.Text.RegularExpressions.Regex.IsMatch(Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.HasValue ? Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.Value : string.Empty, RegexExpressions.PhoneNumberPAA))
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.invalidContactPhone.Value);
            }

            // Same required-then-format structure as the phone, so at most one of
            // requiredContactEmail or invalidContactEmail is added.
            if (Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.IsVisible && Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.IsSemiRequired && !Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredContactEmail.Value);
            }
            else if (Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.HasValue && !System.Text.RegularExpressions.Regex.IsMatch(Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.HasValue ? Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.Value : string.Empty, "^(?(\")(\".+?\"@)|(([0-9a-zA-Z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-zA-Z])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,6}))$"))
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.invalidContactEmail.Value);
            }

            if (Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsVisible && Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsSemiRequired && !Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredBudgetMenorQuantia.Value);
            }

            if (Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsVisible && Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsSemiRequired && !Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredBudgetMinimaQuantia.Value);
            }

            // This check applies only when both budgets are visible and filled and the percentage
            // is present and above zero. A missing or zero percentage skips it, so
            // minimaCuantiaRule can then never appear.
            if (Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsVisible
                && Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.HasValue
                && Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsVisible
                && Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.HasValue
                && Model.MinimaCuantiaPercentage.HasValue
                && Model.MinimaCuantiaPercentage.Value > 0
                )
            {
                var mannual = Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.Value;
                var mpercent = Model.MinimaCuantiaPercentage.Value;
                mpercent = mpercent / 100;
                // The expected minima value is BudgetMenorQuantia times the percentage divided by
                // 100, converted to decimal and passed through
                // GetRoundedNumberByDefinedDecimalPlaces before comparing.
                var minimalCuantia = GetRoundedNumberByDefinedDecimalPlaces((mannual * Convert.ToDecimal(mpercent)));

                var modelminimalCuantia = Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.Value;
                // The comparison is exact, so a stored value that differs from the rounded result
                // in any decimal place fails. The stored value can itself be null even though its
                // node reported HasValue, and that case also fails.
                if (minimalCuantia != modelminimalCuantia
                    || !modelminimalCuantia.HasValue)
                {
                    Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.minimaCuantiaRule.Value);
                }
            }

            // These checks call services and need a saved plan. They are skipped on Submit and
            // whenever the plan Id is missing or not positive.
            if (Action != ActionTypeName.Submit && Model.CurrentAnnualPurchasingPlan.Value.Id.HasValue && Model.CurrentAnnualPurchasingPlan.Value.Id.Value > 0)
            {
                AcquisitionsSearchTotalRowsQueryParametersDataContract searchParameters = new AcquisitionsSearchTotalRowsQueryParametersDataContract();
                searchParameters.APPId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                // ProceduresTypes and CategoryCodes are set to empty lists rather than left unset.
                searchParameters.ProceduresTypes = new StringListDataRecord();
                searchParameters.CategoryCodes = new StringListDataRecord();
                // A count of zero from ActCurrentPlanedAcquisition means the plan has no planned
                // acquisitions yet.
                if (ActCurrentPlanedAcquisition(searchParameters) == 0)
                {
                    Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredPlanedAcquisitions.Value);
                }

                // One parameter object is used for both error-count calls, first with APPType
                // Acquisition.
                AcquisitionsNeedsGetTotalErrorsQueryParametersDataContract camapnadoobj = new AcquisitionsNeedsGetTotalErrorsQueryParametersDataContract();
                camapnadoobj.APPId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                camapnadoobj.APPType = APPTypeLOV.Acquisition;
                if (ActCurrentAcquisitionNeedsErrors(camapnadoobj) > 0)
                {
                    Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.AquisitionsInvalidUnfilledData.Value);
                }
                // Only APPType changes before the second call; APPId set above is reused, so both
                // counts refer to the same plan.
                camapnadoobj.APPType =  APPTypeLOV.Need;
                if (ActCurrentAcquisitionNeedsErrors(camapnadoobj) > 0)
                {
                    Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.NeedsInvalidUnfilledData.Value);
                }

            }
        }
    }
}
