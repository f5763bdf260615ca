/*
 * Checks a PaymentTermOption model against three required-value rules, for TermUnit, Quantity and
 * Description. Each runs only when the validation context enables both the node and its named
 * rule. A failed rule sets the result to false and attaches an IsRequired error to the failing
 * node. No rule returns early, so every enabled rule runs and all errors are gathered in one pass.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Validator for the PaymentTermOption model
    /// </summary>
    [Serializable()]
    public abstract class PaymentTermOptionModelValidatorGenerated : NodeValidator<PaymentTermOptionModel>
    {
        /// <summary>
        /// Validate.
        /// </summary>
        protected override bool OnValidate(PaymentTermOptionModel node)
        {
            // Stays true unless an enabled rule fails. For example, with TermUnit and Description
            // empty and Quantity set, the method returns false and two error messages are added.
            bool isValid = true;

            // The && means the named rule is looked up only for nodes the context will validate.
            if (NodeValidationContext.ShouldValidateNode(node.TermUnit) && NodeValidationContext.ShouldValidateNodeRule(node.TermUnit, "requiredTermUnit"))
            {
                if (!node.TermUnit.HasValue)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(
                        node.TermUnit, ValidationMessagesTypeEnum.IsRequired, "Fix this node.TermUnit");
                }
            }

            // Each rule has its own name, so this one can be switched off without affecting the
            // TermUnit or Description checks.
            if (NodeValidationContext.ShouldValidateNode(node.Quantity) && NodeValidationContext.ShouldValidateNodeRule(node.Quantity, "requiredQuantity"))
            {
                if (!node.Quantity.HasValue)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(
                        node.Quantity, ValidationMessagesTypeEnum.IsRequired, "Fix this node.Quantity");
                }
            }

            // A missing description reports the same message type as the other required
            // fields.
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
            {
                if (!node.Description.HasValue)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(
                        node.Description, ValidationMessagesTypeEnum.IsRequired, "Fix this node.Description");
                }
            }

            // False if at least one enabled rule found its node empty.
            return isValid;
        }
    }
}
