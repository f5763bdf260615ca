/*
 * Validates an announcement-type list model: three fields are always required, and one owner code
 * becomes required depending on the access type. Each rule runs only when NodeValidationContext
 * allows both the field node and the named rule. A failing rule attaches its message to that field
 * through ValidationHelper. All five checks run in turn without stopping early, so each failing
 * field gets its own message, and the method returns false if any check failed.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class BaseAnnouncementTypeListModelValidatorGenerated : NodeValidator<BaseAnnouncementTypeListModel>
	{
		protected override bool OnValidate(BaseAnnouncementTypeListModel node)
		{
			var isValid = true;
			// Description is reported with RequiredDefaultLanguage, while the other required
			// checks use Required.
			if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
			{
				isValid = false;
				Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Description, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredDefaultLanguage, "Fix this node.Description", null, null, null, null, null);
			}
			if (NodeValidationContext.ShouldValidateNode(node.AccessType) && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType") && !node.AccessType.HasValue)
			{
				isValid = false;
				Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.AccessType, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "Fix this node.AccessType", null, null, null, null, null);
			}
			if (NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !node.Type.HasValue)
			{
				isValid = false;
				Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Type, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "Fix this node.Type", null, null, null, null, null);
			}
			// OwnerPortalCode is required only when AccessType has a value equal to Portal; when
			// AccessType is empty, neither owner rule fires and only the AccessType error appears.
			if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") && node.AccessType.HasValue && object.Equals(node.AccessType.Value, AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.Portal) && !node.OwnerPortalCode.HasValue)
			{
				isValid = false;
				Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "Fix this node.OwnerPortalCode", null, null, null, null, null);
			}
			// Example: AccessType Company with both owner codes empty gives one error, on
			// OwnerCompanyCode, because the portal rule above does not match.
			if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") && node.AccessType.HasValue && object.Equals(node.AccessType.Value, AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.Company) && !node.OwnerCompanyCode.HasValue)
			{
				isValid = false;
				Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "Fix this node.OwnerCompanyCode", null, null, null, null, null);
			}
			return isValid;
		}
	}
}
