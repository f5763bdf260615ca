/*
 * Validates a pillar item model against one rule: Description must have a value. The check runs
 * only when NodeValidationContext allows both the Description node and the rule named
 * requiredDescription; on failure a RequiredValue message is attached to that node and OnValidate
 * returns false, otherwise true.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class FrameworkAgreementPillarItemModelValidatorGenerated : NodeValidator<FrameworkAgreementPillarItemModel>
    {
        protected override bool OnValidate(FrameworkAgreementPillarItemModel node)
        {
            bool isValid = true;
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage((INode)node.Description, ValidationMessagesTypeEnum.RequiredValue, "Fix this node.Description");
            }
            return isValid;
        }

        protected FrameworkAgreementPillarItemModelValidatorGenerated()
        {
        }
    }
}
