/*
 * Checks a CompanySectorListModel before it is accepted. Description, AccessType and Type must
 * have values. The owner code that matches the access type must also be present: OwnerPortalCode
 * when AccessType is PORTAL, OwnerCompanyCode when it is COMPANY. Each check runs only when
 * NodeValidationContext allows both the node and the named rule. A failed check attaches a message
 * to its own node through ValidationHelper.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Containers;

using Fenlalio.CommonLibrary.MvcLib.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Traversal;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanySectorListModelValidatorGenerated : NodeValidator<CompanySectorListModel>    
    {
        protected override Boolean OnValidate(CompanySectorListModel node)
        {
            // The flag starts true and can only become false, so every check runs and all failures
            // are reported instead of stopping at the first.
            Boolean flag = true;
            
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
            {
                flag = false;
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.RequiredValidationMessage, "Fix this node.Description");
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.AccessType) && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType") && !node.AccessType.HasValue)
            {
                flag = false;
                ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.InvalidValidationMessage, "Fix this node.AccessType");
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !node.Type.HasValue)
            {
                flag = false;
                ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.InvalidValidationMessage, "Fix this node.Type");
            }
            
            // Example: with AccessType PORTAL and no OwnerPortalCode, this check adds an error to
            // OwnerPortalCode. With AccessType COMPANY, this check is skipped. If AccessType has
            // no value, neither owner check applies, and only the AccessType check above can fail.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") && (node.AccessType.HasValue && node.AccessType.Value.Equals(SupportDataAccessTypeDataContract.PORTAL)) && !node.OwnerPortalCode.HasValue)
            {
                flag = false;
                ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.InvalidValidationMessage, "Fix this node.OwnerPortalCode");
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") && (node.AccessType.HasValue && node.AccessType.Value.Equals(SupportDataAccessTypeDataContract.COMPANY)) && !node.OwnerCompanyCode.HasValue)
            {
                flag = false;
                ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.InvalidValidationMessage, "Fix this node.OwnerCompanyCode");
            }

            // The result is true only when no enabled rule failed.
            return flag;
        }
    }
}
