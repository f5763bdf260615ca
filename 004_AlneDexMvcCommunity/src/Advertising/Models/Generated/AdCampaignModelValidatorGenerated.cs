/*
 * Checks that six AdCampaign fields hold a value: name, start date, end date, target, plafond
 * value and plafond currency code. Each check runs only when NodeValidationContext enables both
 * the field's node and its named "required…" rule, so a context can switch off single rules. A
 * field that fails gets its own mandatory-value message attached to that node. All checks run
 * instead of stopping at the first failure, and the result is false if any of them failed.
 */
namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	using System;
	using AlneDex.Services.Community.Contracts.Advertising;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Class representing a validator node for the type AdCampaign
	/// </summary>
	[Serializable]
	public abstract class AdCampaignModelValidatorGenerated : NodeValidator<AdCampaignModel>
	{
		/// <summary>
		/// Validation code
		/// </summary>
		/// <param name="node">The node being validated</param>
		protected override bool OnValidate(AdCampaignModel node)
		{
			// isValid starts true and is only ever set to false, so one failure is enough to make
			// the whole node invalid.
			bool isValid = true;
			// The && chain short-circuits, so HasValue is read only when both the node and its
			// rule are enabled. For example, if Name is empty but "requiredName" is disabled, no
			// message is added and isValid stays true.
			if(NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !node.Name.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.ValueNodeMandatory, "Fix this node.Name");
			}
			if(NodeValidationContext.ShouldValidateNode(node.StartDate) && NodeValidationContext.ShouldValidateNodeRule(node.StartDate, "requiredStartDate") && !node.StartDate.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.StartDate, ValidationMessagesTypeEnum.ValueNodeMandatory, "Fix this node.StartDate");
			}
			if(NodeValidationContext.ShouldValidateNode(node.EndDate) && NodeValidationContext.ShouldValidateNodeRule(node.EndDate, "requiredEndDate") && !node.EndDate.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.EndDate, ValidationMessagesTypeEnum.ValueNodeMandatory, "Fix this node.EndDate");
			}
			if(NodeValidationContext.ShouldValidateNode(node.Target) && NodeValidationContext.ShouldValidateNodeRule(node.Target, "requiredTarget") && !node.Target.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Target, ValidationMessagesTypeEnum.ValueNodeMandatory, "Fix this node.Target");
			}
			if(NodeValidationContext.ShouldValidateNode(node.PlafondValue) && NodeValidationContext.ShouldValidateNodeRule(node.PlafondValue, "requiredPlafondValue") && !node.PlafondValue.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.PlafondValue, ValidationMessagesTypeEnum.ValueNodeMandatory, "Fix this node.PlafondValue");
			}
			if(NodeValidationContext.ShouldValidateNode(node.PlafondCurrencyCode) && NodeValidationContext.ShouldValidateNodeRule(node.PlafondCurrencyCode, "requiredPlafondCurrencyCode") && !node.PlafondCurrencyCode.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.PlafondCurrencyCode, ValidationMessagesTypeEnum.ValueNodeMandatory, "Fix this node.PlafondCurrencyCode");
			}
			// For example, if StartDate and Target are both missing, two messages are attached,
			// one per node, and the method returns false.
			return isValid;
		}
	}
}
