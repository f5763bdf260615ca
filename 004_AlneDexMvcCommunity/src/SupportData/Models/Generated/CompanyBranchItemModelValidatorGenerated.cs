/*
 * Validates a company branch item model by checking only that Description has a value, and only
 * when the validation context selects that node and its rule.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
	public abstract class CompanyBranchItemModelValidatorGenerated : NodeValidator<CompanyBranchItemModel>
    {
        protected override bool OnValidate(CompanyBranchItemModel node)
        {
            bool isValid = true;

			// Both the node and the named rule "requiredDescription" must be selected; otherwise a
			// missing Description passes.
			if (NodeValidationContext.ShouldValidateNode(node.Description) && 
			    NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
			{
			    isValid = false;
			    // Marks the node with a Required error and makes the whole result false.
			    node.Description.AddValidationErrorMessage(ValidationMessagesTypeEnum.Required, "Fix this node.Description");
			}

            return isValid;
        }
    }
}
