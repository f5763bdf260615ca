/*
 * Applies one rule to a tax system item model, a required Description; OnValidate returns false
 * only when that rule fails.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanyTaxSystemItemModelValidatorGenerated : NodeValidator<CompanyTaxSystemItemModel>
    {
        protected override bool OnValidate(CompanyTaxSystemItemModel node)
        {
            bool isValid = true;

            // All three must hold: the context selects the node and its "requiredDescription"
            // rule, and Description has no value.
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description,"requiredDescription") && !node.Description.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Custom, "Fix this node.Description");
            }


            return isValid;
        }
    }
}
