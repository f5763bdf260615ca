/*
 * Validates the current dossier on the procedure edit form and then normalizes some of its fields
 * before it is saved. UpdateDossierInformation runs its checks in a fixed order. At the first
 * failing check it posts a message and returns false, before making any of its own changes to the
 * model. Only when every check passes does it set the public flag, fill the country, set the
 * purchasing plan id, copy the budget item and make the duration positive, and then return true.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController
        : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        private bool UpdateDossierInformation()
        {
            var validationStatus = true;
            string operationFailureMessage = null;
            MessageType tempMessageType = default;
            var valid = false;

            // The out parameters carry the message type and text that are shown when this first
            // check fails.
            validationStatus = InternalDocumentsAvailable(out tempMessageType, out operationFailureMessage);


            if (!validationStatus)
            {
                AddMessageToPanel(tempMessageType, operationFailureMessage);
                return false;
            }

            // DismissWorkflow counts as false when it has no value or holds null. When it is true,
            // the duplicate-user check below is skipped.
            var dismissWorkflow = Model.CurrentDossier.Value.DismissWorkflow.HasValue && (Model.CurrentDossier.Value.DismissWorkflow.Value ?? false);
            // The helper returns a message, and null means there is no duplicate. When a duplicate
            // exists, the helper is called a second time to get the text to display.
            if (!dismissWorkflow && DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(Model.CurrentDossier.Value.Team) != null)
            {
                AddMessageToPanel(MessageType.Error,DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(Model.CurrentDossier.Value.Team));
                return false;
            }
            
            // A duration without a duration type is rejected. A duration type without a duration
            // passes this check.
            if (Model.CurrentDossier.Value.Duration.HasValue && !Model.CurrentDossier.Value.DurationType.HasValue)
            {
                AddMessageToPanel(MessageType.Error,BusinessLineSentences.TenderingMessages.BuyerDossierEditSaveExpectedDurationContractValidation.Value);
                return false;
            }

            // The budget range is checked only when the estimate is not exact and both bounds are
            // set. For example, an inexact estimate with only BasePriceFrom set passes unchecked.
            var exact = Model.CurrentDossier.Value.IsEstimatedValueExact.Value ?? false;
            if (!exact && Model.CurrentDossier.Value.BasePriceFrom.HasValue && Model.CurrentDossier.Value.BasePriceTo.HasValue)
            {
                var valueFrom = Model.CurrentDossier.Value.BasePriceFrom.Value.Value;

                if (!DossierHelper.ValidateBudgetRange(valueFrom, Model.CurrentDossier.Value.BasePriceTo.Value.Value))
                {
                    AddMessageToPanel(MessageType.Error,BusinessLineSentences.TenderingMessages.BuyerDossierEditBudgetRangeValidation.Value);
                    return false;
                }
            }

            // Which location must be present depends on SameAddressOfOperation. When it is true,
            // the main location identifier is required; when it is false or null, the contract
            // location identifier is required.
            var locationMissing = (Model.CurrentDossier.Value.SameAddressOfOperation.Value ?? false)
                ? !Model.DossierMainLocation.Value.UniqueIdentifier.HasValue
                : !Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.HasValue;

            if (locationMissing)
            {
                AddMessageToPanel(MessageType.Error,BusinessLineSentences.TenderingMessages.BuyerDossierEditContractLocationValidation.Value);
                return false;
            }

            // The city check runs only when the enforcement flag is present and true.
            if (Model.EnforceCityOnPlaceOfDeliveryValidation.Value != null && Model.EnforceCityOnPlaceOfDeliveryValidation.Value.Value && !DossierHelper.ValidateThatPlaceOfDeliveryHasCity(Model.CurrentDossier.Value, CurrentUserContext))
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.XVergabePlaceOfDeliveryCityMandatoryWarning.Value);
                return false;
            }

            if (Model.CurrentDossier.Value.IsRelatedToBuyerDossier.HasValue)
            {
                if (Model.CurrentDossier.Value.IsRelatedToBuyerDossier.Value == true)
                {
                    // A missing or empty selection is reported through AddValidationErrorMessage
                    // rather than the message panel.
                    if (!Model.SelectedRelatedDossiers.HasValue || Model.SelectedRelatedDossiers.Value.Count() <= 0)
                    {

                        AddValidationErrorMessage(BusinessLineSentences.TenderingMessages.RelatedToAnotherDossierRequired.Value);
                        return false;
                    }
                }

            }

            if(Model.CurrentDossier.Value.JustificationTypeOfContractCode.HasValue)
            {
                // The code "ContractingServices" makes the dossier non-public and any other code
                // makes it public. When no code is set, IsPublic is left unchanged.
                if(Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value.Equals("ContractingServices"))
                {
                    Model.CurrentDossier.Value.IsPublic.Value = false;
                }
                else
                {
                    Model.CurrentDossier.Value.IsPublic.Value = true;
                }
            }

            if (!string.IsNullOrEmpty(Model.CurrentDossier.Value.LegalFrameworkCode.Value))
            {
                FillCountry();
            }
           
            if(Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan != null)
            {
                // False clears the plan id. True copies AppId only when it is positive, so an
                // AppId of 0 leaves the existing APPIdId as it is.
                if(Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value == false)
                {
                    Model.CurrentDossier.Value.APPIdId.Value = null;
                }
                else if(Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value == true && Model.AppId != null)
                {
                    if(Model.AppId.Value != null)
                    {
                        if(Model.AppId.Value.Value > 0)
                        {
                            Model.CurrentDossier.Value.APPIdId.Value = Model.AppId.Value;
                        }
                    }
                }
            }

            // save model budget item code
            if (Model.CurrentDossier.HasValue && Model.BudgetItemTemp != null && Model.BudgetItemTemp.HasValue)
            {
                // The temporary budget item value is cast to string and stored on the dossier.
                Model.CurrentDossier.Value.BudgetItem.Value = (string)Model.BudgetItemTemp;
            }

            if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Duration.HasValue)
            {
                // A negative duration is stored as its magnitude, so -6 becomes 6.
                Model.CurrentDossier.Value.Duration.Value = System.Math.Abs(Model.CurrentDossier.Value.Duration.Value.Value);
            }

            // This point is reached only after all of the checks above have passed.
            valid = true;
            return valid;
        }
    }
}
