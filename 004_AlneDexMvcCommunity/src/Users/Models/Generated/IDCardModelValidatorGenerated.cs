/*
 * Validates an IDCardModel with a single rule. When ExpireDate is selected for validation and its
 * "gt" rule is enabled, ExpireDate must be later than IssueDate. The result starts as true and
 * turns false only when that rule fails.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class IDCardModelValidatorGenerated : NodeValidator<IDCardModel>
    {
        protected override bool OnValidate(IDCardModel node)
        {
            bool overallValidationResult = true;

			if(NodeValidationContext.ShouldValidateNode(node.ExpireDate))
			{
                if (NodeValidationContext.ShouldValidateNodeRule(node.ExpireDate, "gt"))
                {
					// If IssueDate is empty the rule is skipped, and an empty ExpireDate also
					// passes. Equal dates fail because the test uses <=.
					if(node.IssueDate.Value != null)
					{
						if(node.ExpireDate.Value != null && node.ExpireDate.Value.Value <= node.IssueDate.Value)
						{
							overallValidationResult = false;
							ValidationHelper.AddValidationErrorMessage(node.ExpireDate, ValidationMessagesTypeEnum.Value, "Fix this node.ExpireDate", null, node.IssueDate.Value, null);
						}
					};
                }
			};

            return overallValidationResult;
        }
    }
}
