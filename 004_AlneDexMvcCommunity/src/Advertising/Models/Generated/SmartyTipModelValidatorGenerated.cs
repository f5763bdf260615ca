/*
 * SmartyTipModelValidatorGenerated checks a SmartyTipModel for two required values, its title and
 * its description. Each check runs only when the validation context allows both that node and that
 * named rule. A failed check attaches an error message to the node. The checks do not stop at the
 * first failure, so one pass can report both errors.
 */
namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Collections;

	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Validation;

	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	
	[Serializable]
	public abstract class SmartyTipModelValidatorGenerated : NodeValidator<SmartyTipModel>
	{
		#region IValidator Implementation
		protected override bool OnValidate(SmartyTipModel node)
		{
			var isValid = true;
			// Fails when the title node holds no value; the message is attached to the title node
			// itself.
			if (NodeValidationContext.ShouldValidateNode(node.Title) && NodeValidationContext.ShouldValidateNodeRule(node.Title, "requiredTitle") && !node.Title.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Title, ValidationMessagesTypeEnum.Error, "Fix this node.Title");
			}
			
			if (NodeValidationContext.ShouldValidateNode(node.TipDescription) && NodeValidationContext.ShouldValidateNodeRule(node.TipDescription, "requiredTipDescription") && !node.TipDescription.HasValue)
			{
				isValid = false;
				// When the message is a format wrapper, its format values are collected as name
				// and value pairs and passed along with the message.
				IValueWrapper<string> errorMessage = new StringValueWrapper("Tip description is required.");
				var tempValues = new List<object>();
				if (errorMessage is StringFormatValueWrapper)
				{
					((StringFormatValueWrapper)errorMessage).Values.ForEach(v => tempValues.Add(new { name = string.Empty, value = v.Value }));
				}
				// The message text is passed twice, together with a dotted key for this rule and
				// the collected format values.
				ValidationHelper.AddValidationErrorMessage(node.TipDescription, ValidationMessagesTypeEnum.Error, errorMessage.Value, errorMessage.Value, null, null, "Community.Advertising.SmartyTip.ValidationMessages.TipDescription.requiredTipDescription", tempValues);
			}
		
			// False if either check failed; true when both passed or both were skipped.
			return isValid;
		}
		
		#endregion Implementation IValidator
	}

}
