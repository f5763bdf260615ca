/*
 * Validates a legal framework list model and declares the abstract bases for its value node,
 * collection and collection value node. OnValidate runs five independent required-field rules.
 * Each rule is gated by the validation context, and a failing rule adds an error message to the
 * offending child node and makes the method return false. Two of the rules depend on AccessType,
 * so an owner code is required only for the matching access type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Security;
using AlneDex.Services.Community.Contracts.SupportData.Enumerations;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class LegalFrameworkListModelValidatorGenerated : NodeValidator<LegalFrameworkListModel>
	{
		protected override Boolean OnValidate(LegalFrameworkListModel node)
		{
			// Every rule runs even after one fails, so a single call attaches messages to all
			// failing nodes rather than stopping at the first.
			Boolean valid = true;

			// A rule is checked only when the context enables both the node and the named rule;
			// disabling either one skips the check and leaves valid untouched.
			if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
			{
				valid = false;
				// Description failures are reported as Required; the other four rules report as
				// Schema.
				ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Required, "Fix this node.Description");
			}

			if (NodeValidationContext.ShouldValidateNode(node.AccessType) && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType") && !node.AccessType.HasValue)
			{
				valid = false;
				ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.Schema, "Fix this node.AccessType");
			}

			if (NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !node.Type.HasValue)
			{
				valid = false;
				ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.Schema, "Fix this node.Type");
			}

			// Mirrors the company rule below for Portal: AccessType = Portal with no
			// OwnerPortalCode fails, while AccessType = Company, or no AccessType at all, lets an
			// empty OwnerPortalCode pass.
			if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") && node.AccessType.HasValue && node.AccessType.Value == SupportDataAccessTypeDataContract.Portal && !node.OwnerPortalCode.HasValue)
			{
				valid = false;
				ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.Schema, "Fix this node.OwnerPortalCode");
			}

			// The company owner is required only when AccessType is Company; with no AccessType, or
			// any other value, an empty OwnerCompanyCode passes.
			if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") && node.AccessType.HasValue && Object.Equals(node.AccessType.Value, SupportDataAccessTypeDataContract.Company) && !node.OwnerCompanyCode.HasValue)
			{
				valid = false;
				ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.Schema, "Fix this node.OwnerCompanyCode");
			}

			return valid;
		}
	}

	[Serializable]
	public abstract class LegalFrameworkListModelValueNodeGenerated : MVCEntityModelValueNodeBase<LegalFrameworkListModel>
	{
		public LegalFrameworkListModelValueNodeGenerated()
			: base()
		{
		}

		public LegalFrameworkListModelValueNodeGenerated(LegalFrameworkListModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public abstract class LegalFrameworkListModelCollectionGenerated : NodeBase<LegalFrameworkListModel>
	{
		protected LegalFrameworkListModelCollectionGenerated()
			: base()
		{
		}
	}

	/// <summary>
	/// Collection value node typed by both the wrapper node and the model it wraps.
	/// </summary>
	[Serializable]
	public abstract class LegalFrameworkListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<LegalFrameworkListModelValueNode, LegalFrameworkListModel>
	{
		protected LegalFrameworkListModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
	}
}
