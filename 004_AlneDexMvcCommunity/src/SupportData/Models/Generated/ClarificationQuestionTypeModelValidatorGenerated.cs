/*
 * Validates a clarification question type model, whose only rule is that Description must have a
 * value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class ClarificationQuestionTypeModelValidatorGenerated : NodeValidator<ClarificationQuestionTypeModel>
    {
		protected override bool OnValidate(ClarificationQuestionTypeModel node)
        {
            bool isValid = true;

            // Checked only when the context selects both the node and the requiredDescription
            // rule; a missing value records NodeRequired and returns false.
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && 
				!node.Description.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.NodeRequired, "Fix this node.Description");
            }

            return isValid;
        }
    }
}
