/*
 * Validates an item model, applying one rule that requires Description to have a value.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Validation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Dynamic;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class TypeOfContractItemModelValidatorGenerated : NodeValidator<TypeOfContractItemModel>
    {
        
        protected TypeOfContractItemModelValidatorGenerated()
        {
        }
        /// <summary>
        /// Starts as valid and turns false when a rule fails. The Description rule runs only when
        /// the validation context selects both that node and the rule named requiredDescription.
        /// </summary>
        protected override bool OnValidate(TypeOfContractItemModel node)
        {
            var result = true;
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
            {
                //required validation rule
                if (!node.Description.HasValue)
                {
                    result = false;
                    // The error is attached to the Description node itself as a required-field
                    // message, so it is reported against that field.
                    ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.FieldRequired, "Fix this node.Description");
                }
            }
            return result;
        }
    }
}
