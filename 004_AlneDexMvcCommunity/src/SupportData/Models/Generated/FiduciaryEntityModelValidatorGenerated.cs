/*
 * Validates a FiduciaryEntityModel with one rule: Description must have a value. The rule runs
 * only when NodeValidationContext allows both the Description node and its requiredDescription
 * rule. If the check fails, an EmptyValue message goes on the Description node and the result is
 * false; if the rule is skipped, the result stays true.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class FiduciaryEntityModelValidatorGenerated : NodeValidator<FiduciaryEntityModel>
    {
        protected override bool OnValidate(FiduciaryEntityModel node)
        {
            //description required
            bool result = true;

            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description , "requiredDescription"))
            {
                if (!node.Description.HasValue)
                {
                    result = false;
                    ((INode)node.Description).AddValidationErrorMessage(ValidationMessagesTypeEnum.EmptyValue ,"Fix this node.Description");
                }
            }

            return result;
        }
    }
}
