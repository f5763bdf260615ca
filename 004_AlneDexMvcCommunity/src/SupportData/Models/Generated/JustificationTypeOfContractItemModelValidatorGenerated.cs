/*
 * Validates a JustificationTypeOfContractItemModel by checking only that Description has a value.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class JustificationTypeOfContractItemModelValidatorGenerated : NodeValidator<JustificationTypeOfContractItemModel>
    {
        protected override bool OnValidate(JustificationTypeOfContractItemModel node)
        {
            bool nodeIsValid = true;

            // Applies only when the validation context selects both the Description node and its
            // requiredDescription rule; HasValue is checked last, and a failure marks the model
            // invalid and attaches an error to Description.
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
            {
                nodeIsValid = false;
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Error, "Fix this node.Description");
            }

            return nodeIsValid;
        }
    }
}
