/*
 * Checks a framework agreement point item. The only rule is that Description must have a value,
 * applied only when the validation context allows both the Description node and its
 * requiredDescription rule.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.BusinessLogic;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class FrameworkAgreementPointItemModelValidatorGenerated : NodeValidator<FrameworkAgreementPointItemModel>
	{
		protected override bool OnValidate(FrameworkAgreementPointItemModel node)
		{
			bool retVal = true;
			// Both context checks must pass before HasValue is tested, so excluding the node or
			// the rule leaves the result true. A failure attaches the error to the Description
			// node itself.
			if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
			{
				retVal = false;
				ValidationHelper.AddValidationErrorMessage(node.Description, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.TranslatableMessage, "Fix this node.Description");
			} 
			return retVal;
		}
	}
}
