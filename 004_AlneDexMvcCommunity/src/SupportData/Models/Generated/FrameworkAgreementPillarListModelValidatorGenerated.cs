/*
 * Checks a FrameworkAgreementPillarListModel: Description, AccessType and Type are required,
 * OwnerPortalCode is required only when AccessType is Portal, and OwnerCompanyCode is required
 * only when Type is Company. Each check runs only when the validation context selects both the
 * node and the named rule, and each failure attaches a Required message to the failing node. No
 * check stops the others, so every error is reported in one pass.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Web;
using System.Xml.Serialization;
using Microsoft.Win32;
using AlneDex.Mvc.Community.Certification.Models;
using AlneDex.Mvc.Community.DocumentsManagement;
using AlneDex.Mvc.Community.EProcurement.Common.Enums;
using AlneDex.Mvc.Community.EProcurement.Common.Enums.Tender;
using AlneDex.Mvc.Community.Messenger.Models;
using AlneDex.Mvc.Community.PayPal.Enums;
using AlneDex.Mvc.Community.RuleEngine.Models;
using AlneDex.Mvc.Community.SupportData.Enums;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.DataContext.FileControl;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
	/// <summary> Generated class for defining properties and methods only </summary>
	[System.Serializable]
	public abstract class FrameworkAgreementPillarListModelValidatorGenerated : NodeValidator<FrameworkAgreementPillarListModel> {

	 /// <inheritdoc />
	protected override bool OnValidate(FrameworkAgreementPillarListModel node) {
			// The result starts as true and is only ever set to false, so it ends false if any
			// check failed.
			bool result = true;
			if (NodeValidationContext.ShouldValidateNode(node.Description)) {
			// An empty description is reported with the Required message, like the other fields.
			if (NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue) { result = false; ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Required, "Fix this node.Description", null); }
  }
			
			// A missing access type is reported here; the portal code check below then does not
			// fire, because it needs AccessType to have a value.
			if (NodeValidationContext.ShouldValidateNode(node.AccessType)) {
			if (NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType") && !node.AccessType.HasValue) { result = false; ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.Required, "Fix this node.AccessType", null); }
  }
			
			if (NodeValidationContext.ShouldValidateNode(node.Type)) {
			if (NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !node.Type.HasValue) { result = false; ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.Required, "Fix this node.Type", null); }
  }
			
			if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode)) {
			// For example, AccessType set to Portal with an empty OwnerPortalCode gives an error,
			// while any other access type, or none, leaves OwnerPortalCode optional.
			if (NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") && node.AccessType.HasValue && object.Equals(node.AccessType.Value, SupportDataAccessTypeDataContract.Portal) && !node.OwnerPortalCode.HasValue) { result = false; ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.Required, "Fix this node.OwnerPortalCode", null); }
  }
			
			if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode)) {
			// For example, Type set to Company with an empty OwnerCompanyCode gives an error; with
			// any other type the company code is optional.
			if (NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") && node.Type.HasValue && object.Equals(node.Type.Value, SupportDataTypeDataContract.Company) && !node.OwnerCompanyCode.HasValue) { result = false; ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.Required, "Fix this node.OwnerCompanyCode", null); }
  }
			// ActivationState, UniqueIdentifier, DefaultLanguage and the pillar collection have no
			// checks here.
			return result;
		}

	}

}
