/*
 * Checks a SubProcedureTypeListModel node field by field and returns false if any enabled rule
 * fails. Each field is checked only when NodeValidationContext selects both the node and the named
 * rule, and each failure attaches its own message to that field's node. All five checks always
 * run, so one call reports every failing field, not just the first. Two of the rules depend on
 * AccessType as well as on their own field.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class SubProcedureTypeListModelValidatorGenerated : NodeValidator<SubProcedureTypeListModel>
    {
        protected override bool OnValidate(SubProcedureTypeListModel node)
        {
            // Starts true and only ever changes to false, so a single failure makes the whole
            // result false while the later checks still run and add their messages.
            bool result = true;

            // When the context excludes this node, its rules are skipped entirely and it cannot
            // make the result false.
            if (NodeValidationContext.ShouldValidateNode(node.Description))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
                {
                    result = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Description, (Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum)12, "Fix this node.Description");
                }
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.AccessType))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType") && !node.AccessType.HasValue)
                {
                    result = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.AccessType, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.ValidationMessagesRequired, "Fix this node.AccessType");
                }
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.Type))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !node.Type.HasValue)
                {
                    result = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Type, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.ValidationMessagesRequired, "Fix this node.Type");
                }
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode))
            {
                // OwnerPortalCode is required only when AccessType has a value equal to
                // PrivateIfPortal; any other access type, or no access type at all, lets it stay
                // empty.
                if (NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") && node.AccessType.HasValue && node.AccessType.Value.Equals(AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.PrivateIfPortal) && !node.OwnerPortalCode.HasValue)
                {
                    result = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.ValidationMessagesRequired, "Fix this node.OwnerPortalCode");
                }
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode))
            {
                // This mirrors the portal rule: OwnerCompanyCode is required only when AccessType
                // is PrivateIfCompany.
                if (NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") && node.AccessType.HasValue && node.AccessType.Value.Equals(AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.PrivateIfCompany) && !node.OwnerCompanyCode.HasValue)
                {
                    result = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.ValidationMessagesRequired, "Fix this node.OwnerCompanyCode");
                }
            }

            // An empty result list would not show here; the caller gets only true or false, and
            // the error details are held on the field nodes.
            return result;
        }
    }
}
