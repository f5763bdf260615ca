/*
 * Validates a UserTaskEventTemplateModel by checking that Subject, Description and DaysToLimitDate
 * have values. Each check runs only when NodeValidationContext allows both the node and the named
 * rule. A node that fails a check gets its error message attached to that node.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable]
    public abstract class UserTaskEventTemplateModelValidatorGenerated : NodeValidator<UserTaskEventTemplateModel>
    {
        /// <summary>
        /// Each check is independent and only ever sets isValid to false. One pass therefore
        /// attaches messages to all failing nodes instead of stopping at the first. If all three
        /// rules are skipped or pass, the method returns true.
        /// </summary>
        protected override bool OnValidate(UserTaskEventTemplateModel node)
        {
            var isValid = true;
						// The rule names such as "requiredSubject" are plain strings, so the
						// context must be asked with exactly these spellings for a rule to be
						// enabled or skipped.
						if (NodeValidationContext.ShouldValidateNode(node.Subject) && NodeValidationContext.ShouldValidateNodeRule(node.Subject, "requiredSubject") && !node.Subject.HasValue)
						{
							isValid = false;
							ValidationHelper.AddValidationErrorMessage(node.Subject, ValidationMessagesTypeEnum.Error, "Fix this node.Subject");
						}
						if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
						{
							isValid = false;
							ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Error, "Fix this node.Description");
						}
						if (NodeValidationContext.ShouldValidateNode(node.DaysToLimitDate) && NodeValidationContext.ShouldValidateNodeRule(node.DaysToLimitDate, "requiredDaysToLimitDate") && !node.DaysToLimitDate.HasValue)
						{
							isValid = false;
							ValidationHelper.AddValidationErrorMessage(node.DaysToLimitDate, ValidationMessagesTypeEnum.Error, "Fix this node.DaysToLimitDate");
						}
						

			return isValid ;
		}

	}
}
