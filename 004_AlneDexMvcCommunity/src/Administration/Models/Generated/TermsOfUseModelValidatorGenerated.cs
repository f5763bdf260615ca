/*
 * Validates a terms-of-use model by requiring Name and Target to have values, each only when the
 * validation context enables that node and its rule ("requiredName" or "requiredTarget"). Both
 * checks run even after the first one fails, so every empty node gets its own error message. The
 * result is false if either required value is missing.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Administration.Models.Generated { 
	/// <summary>
	/// TermsOfUseModelValidatorGenerated.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseModelValidatorGenerated : NodeValidator<TermsOfUseModel> {
		
		/// <summary>
		/// On validator node.
		/// </summary>
		/// <param name="node">The node.</param>
		protected override bool OnValidate(TermsOfUseModel node)
		{
			// The result starts as true and is only ever lowered, so it stays true when both rules
			// are skipped.
			bool retValue = true;
			
			//Name
			if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName"))
			{
				if (!node.Name.HasValue)
				{
					retValue = false;
					ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.ValidationError, "Fix this node.Name");
				}
			}
			
			//Target
			if (NodeValidationContext.ShouldValidateNode(node.Target) && NodeValidationContext.ShouldValidateNodeRule(node.Target, "requiredTarget"))
			{
				if (!node.Target.HasValue)
				{
					retValue = false;
					ValidationHelper.AddValidationErrorMessage(node.Target, ValidationMessagesTypeEnum.ValidationError, "Fix this node.Target");
				}
			}
			return retValue;
		}
	}
}
