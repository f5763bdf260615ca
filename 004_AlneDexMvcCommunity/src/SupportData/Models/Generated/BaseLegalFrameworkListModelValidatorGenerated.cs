/*
 * Checks a BaseLegalFrameworkListModel against five rules and returns false if any fails,
 * recording a message on each failing node rather than stopping at the first failure. Each rule
 * runs only when the validation context allows both the node and the named rule.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.Common.Helpers;

	#region BaseLegalFrameworkListModelValidatorGenerated

	[Serializable()]
	public abstract  partial class BaseLegalFrameworkListModelValidatorGenerated : NodeValidator<BaseLegalFrameworkListModel>
	{
		protected override bool OnValidate(BaseLegalFrameworkListModel node)
		{
			// Starts true and is only ever set to false, so every enabled rule is evaluated and
			// all failures are reported in one pass.
			bool result = true;

			// Description, AccessType and Type are required without condition; a missing
			// Description is reported as Required, while the other two are reported as NotNull.
			if(NodeValidationContext.ShouldValidateNode(node.Description)
				&& NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription")
				&& !node.Description.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Required, "Fix this node.Description");
				
			}

			if(NodeValidationContext.ShouldValidateNode(node.AccessType)
				&& NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType")
				&& !node.AccessType.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.NotNull, "Fix this node.AccessType");
				
			}

			if(NodeValidationContext.ShouldValidateNode(node.Type)
				&& NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType")
				&& !node.Type.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.NotNull, "Fix this node.Type");
				
			}

			// The owner portal code is required only when AccessType is Public. Any other
			// AccessType skips this rule, and so does a missing one, which the AccessType rule
			// above reports when that rule is enabled.
			if(NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode)
				&& NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode")
				&& node.AccessType.HasValue && node.AccessType.Value == AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.Public
				&& !node.OwnerPortalCode.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.NotNull, "Fix this node.OwnerPortalCode");
				
			}

			// The owner company code is required only when AccessType has a value equal to
			// PrivatePersonal. A missing AccessType skips this rule.
			if(NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode)
				&& NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode")
				&& node.AccessType.HasValue && object.Equals(node.AccessType.Value, AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.PrivatePersonal)
				&& !node.OwnerCompanyCode.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.NotNull, "Fix this node.OwnerCompanyCode");
				
			}

			return result;
		}

		protected BaseLegalFrameworkListModelValidatorGenerated()
		{
		}
	}
	#endregion 
}
