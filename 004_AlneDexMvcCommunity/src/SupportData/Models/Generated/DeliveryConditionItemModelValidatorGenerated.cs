/*
 * Validates a delivery condition item by requiring a Description value, but only when the
 * validation context enables that check for the node. Any failure is recorded as an error message
 * on the Description node itself.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.ExternalServices;
using Fenlalio.CommonLibrary.Validators;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Contains generated DeliveryConditionItemModelValidator.
    /// </summary>
    [Serializable]
    public abstract class DeliveryConditionItemModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Models.DeliveryConditionItemModel>
    {
        /// <summary>
        /// Validates the following information based on rules:
        /// Description information.
        /// </summary>
        protected override bool OnValidate(DeliveryConditionItemModel node)
        {
            bool isValid = true;
            // All three conditions must hold: the context selects the Description node, it enables
            // the requiredDescription rule, and the node has no value; with the rule disabled, an
            // empty Description still passes.
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.ErrorFix, "Fix this node.Description");
            }
			
            // False when the error message was added, otherwise true.
            return isValid;
        }
    }
}
