/*
 * Supplies the generated validation rule for SubProcedureTypeItemModel: Description must have a
 * value unless the validation context skips that node or its requiredDescription rule.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class SubProcedureTypeItemModelValidatorGenerated: NodeValidator<SubProcedureTypeItemModel>
    {
        protected override bool OnValidate(SubProcedureTypeItemModel  node)
        {
            bool valid = true;
            // Validation fails only when all three conditions hold, so an empty Description whose
            // rule is switched off in the context still passes; a failure attaches an error
            // message to the Description node, and the method then returns false.
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.ValidationError, "Fix this node.Description");
            }

            return valid;
        }
    }
}
