/*
 * Defines the abstract validator for SpecificLegalFrameworkListModel. OnValidate runs five
 * required-field checks in turn, and each runs only when the validation context allows both the
 * node and its named rule. Each failing check attaches a message to its own node, and no check
 * stops the ones after it, so one call can report several fields. The method returns true when no
 * check failed and false otherwise.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class SpecificLegalFrameworkListModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkListModel>
    {
        protected override bool OnValidate(AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkListModel node)
        {
            var hasErrors = true;
            // A multi-language description counts as missing when its node has no value; the rule
            // name lets the context turn off this check on its own.
            if (NodeValidationContext.ShouldValidateNode(node.Description) &&
                NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") &&
                node.Description.HasValue == false)
            {
                hasErrors = false;
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.RequiredMultiLanguageField, "Fix this node.Description");
            }
            if (NodeValidationContext.ShouldValidateNode(node.AccessType) &&
                NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType") &&
                node.AccessType.HasValue == false)
            {
                hasErrors = false;
                ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.RequiredField, "Fix this node.AccessType");
            }
            if (NodeValidationContext.ShouldValidateNode(node.Type) &&
                NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") &&
                node.Type.HasValue == false)
            {
                hasErrors = false;
                ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.RequiredField, "Fix this node.Type");
            }
            // The owner portal code is required only when the access type is set and equals
            // Portal; for example, access type Company with no portal code passes this check.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) &&
                NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") &&
                (node.AccessType.HasValue && object.Equals(node.AccessType.Value, AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.Portal)) &&
                node.OwnerPortalCode.HasValue == false)
            {
                hasErrors = false;
                ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.RequiredField, "Fix this node.OwnerPortalCode");
            }
            // The owner company code is likewise required only for Company access; if the access
            // type is unset, neither owner check fires and only the access type rule can fail.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) &&
                NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") &&
                (node.AccessType.HasValue && object.Equals(node.AccessType.Value, AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.Company)) &&
                node.OwnerCompanyCode.HasValue == false)
            {
                hasErrors = false;
                ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.RequiredField, "Fix this node.OwnerCompanyCode");
            }

            return hasErrors;
        }

        protected SpecificLegalFrameworkListModelValidatorGenerated()
        {
        }
    }
}
