/*
 * Checks a ScopeOfInfluenceListModel for missing required values, and declares the abstract bases
 * that the concrete value node, collection and value-node collection types derive from. OnValidate
 * runs five independent checks in a fixed order. Each check first asks NodeValidationContext
 * whether that node and its named rule are active, and only then tests the value. Two of the
 * checks depend on AccessType: PORTAL makes OwnerPortalCode required and COMPANY makes
 * OwnerCompanyCode required. The remaining classes only forward their constructors to the library
 * bases.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using AlneDex.Services.Community.Contracts.SupportData;
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Validator for ScopeOfInfluenceListModel.
    /// </summary>
    [Serializable]
    public abstract class ScopeOfInfluenceListModelValidatorGenerated : NodeValidator<ScopeOfInfluenceListModel>
    {
        /// <summary>
        /// Validates the properties Description, AccessType, Type, OwnerPortalCode and OwnerCompanyCode for the provided node.
        /// </summary>
        /// <returns>Validation passed without errors [true/false].</returns>
        protected override bool OnValidate(ScopeOfInfluenceListModel node)
        {
            // Starts true and is only ever cleared, so the checks never stop early. Every failing
            // field gets its own message in one pass, and the result is false if any check failed.
            bool validationPassed = true;

            // The && chain short-circuits: when the context skips the node or the named rule, the
            // value is never inspected and no message is added.
            if (NodeValidationContext.ShouldValidateNode(node.Description)
                    && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription")
                    && !node.Description.HasValue)
            {
                validationPassed = false;
                // Unlike the other four checks, this one reports a CustomError message type rather
                // than RequiredFieldError.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Description, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.CustomError, "Fix this node.Description", null, null, null, null, null);
            }

            // AccessType is checked on its own here, and it also drives the two owner-code checks
            // further down.
            if (NodeValidationContext.ShouldValidateNode(node.AccessType)
                    && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType")
                    && !node.AccessType.HasValue)
            {
                validationPassed = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.AccessType, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredFieldError, "Fix this node.AccessType", null, null, null, null, null);
            }

            if (NodeValidationContext.ShouldValidateNode(node.Type)
                    && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType")
                    && !node.Type.HasValue)
            {
                validationPassed = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Type, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredFieldError, "Fix this node.Type", null, null, null, null, null);
            }

            // Applies only when AccessType is set and equals PORTAL. For example, AccessType
            // PORTAL with no OwnerPortalCode fails here, while the same model with AccessType
            // COMPANY skips this check entirely.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode)
                    && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode")
                    && node.AccessType.HasValue && node.AccessType.Value == SupportDataAccessTypeDataContract.PORTAL 
                    && !node.OwnerPortalCode.HasValue)
            {
                validationPassed = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredFieldError, "Fix this node.OwnerPortalCode", null, null, null, null, null);
            }

            // Mirrors the portal rule for COMPANY; because AccessType holds one value, at most one
            // of the two owner-code checks can fail. When AccessType is missing, neither owner
            // check runs and only the AccessType check above can report.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode)
                    && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode")
                    && node.AccessType.HasValue && node.AccessType.Value == SupportDataAccessTypeDataContract.COMPANY
                    && !node.OwnerCompanyCode.HasValue)
            {
                validationPassed = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredFieldError, "Fix this node.OwnerCompanyCode", null, null, null, null, null);
            }

            // True only when none of the five checks added an error message.
            return validationPassed;
        }
    }

    /// <summary>
    /// ValueNode for ScopeOfInfluenceListModel.
    /// </summary>
    [Serializable]
    public abstract class ScopeOfInfluenceListModelValueNodeGenerated : MVCEntityModelValueNodeBase<ScopeOfInfluenceListModel>
    {
        /// <summary>
        /// Initialises the Value Node
        /// </summary>
        public ScopeOfInfluenceListModelValueNodeGenerated() : base()
        {
        }
        
        /// <summary>
        /// Initialises the Value Node
        /// </summary>
        /// <param name="value">The value to use for initialise the current node</param>
        public ScopeOfInfluenceListModelValueNodeGenerated(ScopeOfInfluenceListModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Collection for ScopeOfInfluenceListModel.
    /// </summary>
    [Serializable]
    public abstract class ScopeOfInfluenceListModelCollectionGenerated : NodeBase<ScopeOfInfluenceListModel>
    {
        /// <summary>
        /// Initialises the collection.
        /// </summary>
        protected ScopeOfInfluenceListModelCollectionGenerated() : base()
        {
        }
    }

    /// <summary>
    /// ValueNodeCollection for ScopeOfInfluenceListModelValueNode.
    /// </summary>
    [Serializable]
    public abstract class ScopeOfInfluenceListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ScopeOfInfluenceListModelValueNode, ScopeOfInfluenceListModel>
    {
        /// <summary>
        /// Initialises the collection.
        /// </summary>
        protected ScopeOfInfluenceListModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
    }
}
