/*
 * Validates a CategorizationModel. Its only rule requires MetaModelUniqueName to have a value, and
 * that rule runs only when the NodeValidationContext allows both the node and the rule named
 * requiredMetaModelUniqueName.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.CommonBusiness.Services.Contracts.Categories.Logic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
	[Serializable]
	public abstract class CategorizationModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CategorizationModel>
	{
		protected override bool OnValidate(CategorizationModel node)
		{
			// Starts as valid, so a skipped node or rule leaves the result true; only a failed
			// rule sets it to false.
			var result = true;
			if (NodeValidationContext.ShouldValidateNode(node.MetaModelUniqueName))
			{
				if (NodeValidationContext.ShouldValidateNodeRule(node.MetaModelUniqueName, "requiredMetaModelUniqueName") && !node.MetaModelUniqueName.HasValue)
				{
					result = false;
					IValueWrapper<string> message = new StringValueWrapper("Categorization System must be defined.");
					// Format parameters are collected only from a StringFormatValueWrapper; for
					// this plain string message the list stays empty.
					var tempValues = new List<object>();
					if (message is StringFormatValueWrapper)
						((StringFormatValueWrapper)message).Values.ForEach((v) => {tempValues.Add(new {ParameterName = string.Empty, ParameterValue = v.Value});});
					// Attaches the error to the MetaModelUniqueName node, passing the same text
					// twice together with a resource key.
					ValidationHelper.AddValidationErrorMessage(node.MetaModelUniqueName, ValidationMessagesTypeEnum.Default, message.Value, message.Value, null, null, "CommonBusiness.Categories.Categorization.ValidationMessages.MetaModelUniqueName.requiredMetaModelUniqueName", tempValues);
				}
			}
			return result;
		}	
	}
}
