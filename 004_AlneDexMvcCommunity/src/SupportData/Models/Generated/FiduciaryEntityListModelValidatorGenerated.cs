/*
 * Checks a FiduciaryEntityListModel's required fields, running each rule only when the
 * NodeValidationContext enables both the node and the named rule. Description, AccessType and Type
 * must have values. OwnerPortalCode is required only for Portal access, and OwnerCompanyCode only
 * for a HoldingCompany type. Each failing rule records a message on its own node, and the method
 * returns false if any rule failed.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Node Validator for FiduciaryEntityListModel
    /// </summary>
    [Serializable]
    public abstract class FiduciaryEntityListModelValidatorGenerated : NodeValidator<FiduciaryEntityListModel>
    {
        /// <summary>
        /// Validate method for FiduciaryEntityListModel
        /// </summary>
        protected override bool OnValidate(FiduciaryEntityListModel node)
        {
            // The result starts as valid and is only ever set to false, so every enabled rule runs
            // and each failure gets its own message instead of stopping at the first.
            bool valid = true;

            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
            {
                if (!node.Description.HasValue)
                {
                    valid = false;
                    // A missing Description is reported as IvalidMissingValue, while the other
                    // rules report IvalidArgument.
                    ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.IvalidMissingValue, "Fix this node.Description");
                }


            }

            if (NodeValidationContext.ShouldValidateNode(node.AccessType) && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType"))
            {
                if (!node.AccessType.HasValue)
                {
                    valid = false;
                    ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.IvalidArgument, "Fix this node.AccessType");
                }


            }

            if (NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType"))
            {
                if (!node.Type.HasValue)
                {
                    valid = false;
                    ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.IvalidArgument, "Fix this node.Type");
                }


            }

            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode"))
            {
                // The portal code rule depends on AccessType, and is skipped when AccessType has
                // no value, so only the AccessType error is reported. For example, AccessType
                // Portal with no OwnerPortalCode gives false and a message on OwnerPortalCode.
                if (node.AccessType.HasValue && node.AccessType.Value == SupportDataAccessTypeDataContract.Portal)
                {
                    if (!node.OwnerPortalCode.HasValue)
                    {
                        valid = false;
                        ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.IvalidArgument, "Fix this node.OwnerPortalCode");
                    }


                }
            }

            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode"))
            {
                // The company code is demanded only when Type holds HoldingCompany; any other
                // Type, or a missing one, lets OwnerCompanyCode stay empty.
                if (node.Type.HasValue && node.Type.Value == SupportDataTypeDataContract.HoldingCompany)
                {
                    if (!node.OwnerCompanyCode.HasValue)
                    {
                        valid = false;
                        ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.IvalidArgument, "Fix this node.OwnerCompanyCode");
                    }


                }
            }


            // True only when no enabled rule found a missing value.
            return valid;
        }
    }
}
