using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassModelValidatorGenerated : NodeValidator<DocumentsTypeClassModel>
	{
		/// <summary>
		/// Provides a base class for all validators
		/// </summary>
		/// <param name="node">The node being validated</param>
		/// <returns>The bool result of the validation</returns>
		protected override Boolean OnValidate(DocumentsTypeClassModel node)
		{
			// Only the name is checked; the catalogue ids have no rule and may be empty.
			Boolean result = true;

			// Skipped when the validation context excludes the Name node or the requiredName rule,
			// so a model without a name can still pass when those are switched off.
			if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !node.Name.HasValue)
			{
				result = false;
				// The error is attached to the Name node itself, so it shows against that field.
				ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Error, "Fix this node.Name", null, null, null, null, null);
			}


			return result;
		}
	}
}
