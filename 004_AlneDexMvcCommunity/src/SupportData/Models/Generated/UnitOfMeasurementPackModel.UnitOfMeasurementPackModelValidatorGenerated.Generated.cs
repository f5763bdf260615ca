namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    using AlneDex.Services.Community.Contracts.SupportData;

    ///<summary>Strongly typed code generated validator class for <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator" />.</summary>
    ///<remarks>Do not make any changes to this file, it is automatically generated from the database.</remarks>
    [Serializable]
    public abstract class UnitOfMeasurementPackModelValidatorGenerated : NodeValidator<UnitOfMeasurementPackModel>
    {
        /// <summary>
        /// Each rule runs only when the validation context selects both the node and the named
        /// rule, so a partial validation can skip any check here. All failures are collected rather
        /// than stopping at the first, so one pass reports every bad field.
        /// </summary>
        protected override bool OnValidate(UnitOfMeasurementPackModel node)
        {
            ///define default return value
            bool valid = true;

            // A missing description is reported with the Required message type, while the other
            // checks here use Invalid.
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
            {
                if (!node.Description.HasValue)
                {
                    valid = false;
                    ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Required, "Fix this node.Description");
                }
            }
            if (NodeValidationContext.ShouldValidateNode(node.AccessType) && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType"))
            {
                if (!node.AccessType.HasValue)
                {
                    valid = false;
                    ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.Invalid, "Fix this node.AccessType");
                }
            }
            if (NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType"))
            {
                if (!node.Type.HasValue)
                {
                    valid = false;
                    ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.Invalid, "Fix this node.Type");
                }
            }
            // The owner portal code is demanded only when the access type is set and equals
            // PrivatePortal; with no access type or any other access type, an empty portal code
            // passes.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode"))
            {
                if (node.AccessType.HasValue && node.AccessType.Value == SupportDataAccessTypeDataContract.PrivatePortal)
                {
                    if (!node.OwnerPortalCode.HasValue)
                    {
                        valid = false;
                        ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.Invalid, "Fix this node.OwnerPortalCode");
                    }
                }
            }
            // This rule is keyed on the AccessType node. It fails only when AccessType is set,
            // equals PrivateCompany, and no owner company code is given.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode"))
            {
                if (node.AccessType.HasValue && node.AccessType.Value == SupportDataAccessTypeDataContract.PrivateCompany)
                {
                    if (!node.OwnerCompanyCode.HasValue)
                    {
                        valid = false;
                        ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.Invalid, "Fix this node.OwnerCompanyCode");
                    }
                }
            }
            // True only when no selected rule added an error message.
            return valid;
        }
    }

    ///<summary>Strongly typed code-generated node representation class for <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase" />. Value nodes are wrapper classes which provide a standardized way of working with single data entities, when they are part of an overall separate entity graph as per MVC requirements.</summary>
    ///<remarks>Do not make any changes to this file, it is automatically generated from the database.</remarks>
    [Serializable]
    public abstract class UnitOfMeasurementPackModelValueNodeGenerated : MVCEntityModelValueNodeBase<UnitOfMeasurementPackModel>
    {
        public UnitOfMeasurementPackModelValueNodeGenerated() : base() { }
        public UnitOfMeasurementPackModelValueNodeGenerated(UnitOfMeasurementPackModel value) : base(value) { }
    }

    [Serializable]
    public abstract class UnitOfMeasurementPackModelCollectionGenerated : NodeBase<UnitOfMeasurementPackModel>
    {
    }


    ///<summary>Strongly typed code-generated node representation class for <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase" />. Value node collections are lightweight containers, which use their items' IsDirty and IsValid properties to determine their own state.</summary>
    ///<remarks>Do not make any changes to this file, it is automatically generated from the database.</remarks>
    [Serializable]
    public abstract class UnitOfMeasurementPackModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<UnitOfMeasurementPackModelValueNode, UnitOfMeasurementPackModel>
    {
    }
}
