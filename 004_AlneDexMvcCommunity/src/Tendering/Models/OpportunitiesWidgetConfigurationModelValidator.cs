/*
 * Validates the opportunities widget configuration. It runs the generated checks first, then
 * requires at least one of eight visibility flags to be switched on.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [System.SerializableAttribute()]
    public class OpportunitiesWidgetConfigurationModelValidator : Generated.OpportunitiesWidgetConfigurationModelValidatorGenerated
    {
        protected override bool OnValidate(OpportunitiesWidgetConfigurationModel node)
        {
            // Starting from the base result means that a base failure survives, because the check
            // below can only set isValid to false.
            var isValid = base.OnValidate(node);

            #region Validate visible fields

            // The error fires only when all eight flags are false. For example, if only
            // HasRequestName is on, the condition is false and the result stays as the base
            // returned it.
            if (node.OpportunityWidgetConfig.Value.HasBuyerName.Value.Value == false
                    && node.OpportunityWidgetConfig.Value.HasBuyerCompanyLogo.Value.Value == false
                    && node.OpportunityWidgetConfig.Value.HasContractLocation.Value.Value == false
                    && node.OpportunityWidgetConfig.Value.HasContractLocationCountryFlag.Value.Value == false
                    && node.OpportunityWidgetConfig.Value.HasRequestName.Value.Value == false
                    && node.OpportunityWidgetConfig.Value.HasRequestPublishdate.Value.Value == false
                    && node.OpportunityWidgetConfig.Value.HasReplySubmissionDeadlineDate.Value.Value == false
                    && node.OpportunityWidgetConfig.Value.HasRequestDescription.Value.Value == false)
            {
                isValid = false;

                // The error is attached to the HasBuyerName node only, with a literal message and
                // a sentence value from CommunitySentences passed together.
                ValidationHelper.AddValidationErrorMessage(node.OpportunityWidgetConfig.Value.HasBuyerName
                    , ValidationMessagesTypeEnum.ValidationError, "It is mandatory to select at least one information to be visible in the widget.", AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.WidgetInformationMandatory.Value);
            }

            #endregion

            return isValid;
        }
    }
}
