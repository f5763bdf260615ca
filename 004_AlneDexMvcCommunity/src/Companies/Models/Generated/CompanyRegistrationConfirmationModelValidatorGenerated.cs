namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using V = Fenlalio.CommonLibrary.Services.Contracts.Common;
	
	/// <summary>
	/// Validator for CompanyRegistrationConfirmationModel.
	/// </summary>
	[Serializable]
	public abstract partial class CompanyRegistrationConfirmationModelValidatorGenerated : NodeValidator<CompanyRegistrationConfirmationModel>
	{
		/// <summary>
		/// Allows validation of the given note, that can be extended by other code. Some validation routines will be auto-mapped from UType.
		/// </summary>
		/// <param name="node">The node to validate.</param>
		/// <returns>
		/// Whether the node is valid or not.
		/// </returns>
		protected override bool OnValidate(CompanyRegistrationConfirmationModel node)
		{
			// Every rule is checked even after one fails, so all failing nodes get their error
			// message in a single pass.
			bool result = true;
			// Name is required only when the validation context enables both the node and the rule
			// named "requiredName"; otherwise an empty Name passes.
			if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !node.Name.HasValue)
			{
			result = false;
			ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Error, "Fix this node.Name");
			}
			// HTMLCode follows the same pattern under the rule name "requiredHTMLCode";
			// Description and the other nodes have no rules here.
			if (NodeValidationContext.ShouldValidateNode(node.HTMLCode) && NodeValidationContext.ShouldValidateNodeRule(node.HTMLCode, "requiredHTMLCode") && !node.HTMLCode.HasValue)
			{
			result = false;
			ValidationHelper.AddValidationErrorMessage(node.HTMLCode, ValidationMessagesTypeEnum.Error, "Fix this node.HTMLCode");
			}
			return result;
		}
	}
}
