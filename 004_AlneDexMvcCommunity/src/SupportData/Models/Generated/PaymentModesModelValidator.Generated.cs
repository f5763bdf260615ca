/*
 * Checks that a PaymentModes model's PaymentMode node holds a value. The check runs only when the
 * validation context enables both that node and its "requiredPaymentMode" rule, and a missing
 * value is reported as a required-field error on the node itself.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Validator for the PaymentModes model
    /// </summary>
    [Serializable()]
    public abstract class PaymentModesModelValidatorGenerated : NodeValidator<PaymentModesModel>
    {
        /// <summary>
        /// Validate.
        /// </summary>
        protected override bool OnValidate(PaymentModesModel node)
        {
            // Starts true, and only the single rule below can turn it false, so a skipped rule
            // leaves the model valid.
            bool isValid = true;

            // Both checks must pass; the && skips the rule lookup when the node is left out of
            // validation.
            if (NodeValidationContext.ShouldValidateNode(node.PaymentMode) && NodeValidationContext.ShouldValidateNodeRule(node.PaymentMode, "requiredPaymentMode"))
            {
                if (!node.PaymentMode.HasValue)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(
                        node.PaymentMode, ValidationMessagesTypeEnum.IsRequired, "Fix this node.PaymentMode");
                }
            }

            return isValid;
        }
    }
}
