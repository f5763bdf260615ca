/*
 * Checks a TypeOfContractListModel and attaches an error to each child node that fails, returning
 * false if any rule fails. A rule runs only when the validation context selects both the node and
 * the named rule, so a context can switch off single checks. Description, AccessType and Type are
 * required outright. The portal and company owner codes are required only for particular access
 * types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class TypeOfContractListModelValidatorGenerated : NodeValidator<TypeOfContractListModel>
	{
		protected override bool OnValidate(TypeOfContractListModel node)
		{
			// The checks do not stop at the first failure, so one pass collects errors on every
			// failing node.
			var _isValid = true;
			if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
			{
				_isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Description, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredString, "Fix this node.Description", null, null, null, null, null);
			}
			if (NodeValidationContext.ShouldValidateNode(node.AccessType) && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType") && !node.AccessType.HasValue)
			{
				_isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.AccessType, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredEnum, "Fix this node.AccessType", null, null, null, null, null);
			}
			if (NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !node.Type.HasValue)
			{
				_isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Type, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredEnum, "Fix this node.Type", null, null, null, null, null);
			}
			// The owner portal code is needed only for CompanySpecific access. For example,
			// AccessType Domain with no portal code passes this rule, and an unset AccessType
			// skips it.
			if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") && node.AccessType.HasValue && object.Equals(node.AccessType.Value, AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.CompanySpecific) && !node.OwnerPortalCode.HasValue)
			{
				_isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredEnum, "Fix this node.OwnerPortalCode", null, null, null, null, null);
			}
			// The owner company code is required only when AccessType equals Domain; with
			// AccessType unset, this rule is skipped.
			if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") && node.AccessType.HasValue && object.Equals(node.AccessType.Value, AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.Domain) && !node.OwnerCompanyCode.HasValue)
			{
				_isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredEnum, "Fix this node.OwnerCompanyCode", null, null, null, null, null);
			}
			// True only when none of the five rules added an error.
			return _isValid;
		}
	}
}
