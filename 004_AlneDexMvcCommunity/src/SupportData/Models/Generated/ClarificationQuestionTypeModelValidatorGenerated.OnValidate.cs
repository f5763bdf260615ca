/*
 * Validates a clarification question type model. When the validation context selects the
 * Description node and its requiredDescription rule, a Description without a value adds a
 * ValueRequired message to that node and the result becomes false. If either check is skipped, the
 * model passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract partial class ClarificationQuestionTypeModelValidatorGenerated : NodeValidator<ClarificationQuestionTypeModel>
    {

        protected override bool OnValidate(ClarificationQuestionTypeModel node)
        {
            bool valid = true;

        		// The two context checks come first, so a skipped node or rule never reports a
        		// missing Description.
        		if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !(node.Description.HasValue)){
			    valid = false;
				ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.ValueRequired, "Fix this node.Description");            
	        }
	
            return valid;
        }
    }
}
