/*
 * Holds the generated bases that the hand-written model classes extend. These are a validator for
 * required fields, plus value-node, collection and node-collection bases that only forward
 * constructors. The validator runs each field rule on its own. It asks NodeValidationContext
 * whether both the node and the named rule are active, attaches a message to any failing node, and
 * folds all outcomes into one result.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.DataSource;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Checks the model's required fields. OnValidate keeps going after a failure, so one pass
    /// attaches a message to every failing field instead of stopping at the first.
    /// </summary>
    [Serializable]
    public abstract class BaseContractTypeListModelValidatorGenerated : NodeValidator<BaseContractTypeListModel>
    {
        protected override Boolean OnValidate(BaseContractTypeListModel node)
        {
            Boolean isValid = true;
            // A rule fires only when the context enables both this node and the rule named in the
            // string, and the field holds no value.
            if (NodeValidationContext.ShouldValidateNode(node.Description)  && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage (node.Description, ValidationMessagesTypeEnum.Required, "Fix this node.Description");
            }
            if (NodeValidationContext.ShouldValidateNode(node.AccessType)  && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType") && !node.AccessType.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage (node.AccessType, ValidationMessagesTypeEnum.DataItemSelectionRequired, "Fix this node.AccessType");
            }
            if (NodeValidationContext.ShouldValidateNode(node.Type)  && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !node.Type.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage (node.Type, ValidationMessagesTypeEnum.DataItemSelectionRequired, "Fix this node.Type");
            }
            // Conditional rule: OwnerPortalCode is required only when AccessType equals
            // PrivatePortal. For example, AccessType set to PrivatePortal with no OwnerPortalCode
            // fails here. If AccessType is empty, this rule is skipped and only the AccessType
            // rule above reports.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode)  && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") && node.AccessType.HasValue && Object.Equals(node.AccessType.Value, SupportDataAccessTypeDataContract.PrivatePortal) && !node.OwnerPortalCode.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage (node.OwnerPortalCode, ValidationMessagesTypeEnum.DataItemSelectionRequired, "Fix this node.OwnerPortalCode");
            }
            // Same pattern keyed on Type: OwnerCompanyCode is required only when Type is
            // PrivateCompany. An empty Type skips this check.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode)  && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") && node.Type.HasValue && Object.Equals(node.Type.Value, SupportDataTypeDataContract.PrivateCompany) && !node.OwnerCompanyCode.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage (node.OwnerCompanyCode, ValidationMessagesTypeEnum.DataItemSelectionRequired, "Fix this node.OwnerCompanyCode");
            }
            // True only if no enabled rule failed.
            return isValid;
        }
    }

    /// <summary>
    /// Value node base over the model that adds nothing beyond forwarding constructors.
    /// </summary>
    [Serializable]
    public abstract class BaseContractTypeListModelValueNodeGenerated : MVCEntityModelValueNodeBase<BaseContractTypeListModel>
    {
        public BaseContractTypeListModelValueNodeGenerated()
            : base()
        {
            
        }
        public BaseContractTypeListModelValueNodeGenerated(BaseContractTypeListModel value)
            : base(value)
        {
            
        }
    }

    /// <summary>
    /// Node base for a collection of models, with a protected constructor so only subclasses can
    /// create it.
    /// </summary>
    [Serializable]
    public abstract class BaseContractTypeListModelCollectionGenerated : NodeBase<BaseContractTypeListModel>
    {
        protected BaseContractTypeListModelCollectionGenerated()
            : base()
        {
        }
    }

    /// <summary>
    /// Collection node base typed on both the value node wrapper and the model that it wraps.
    /// </summary>
    [Serializable]
    public abstract class BaseContractTypeListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.SupportData.Models.BaseContractTypeListModelValueNode, AlneDex.Mvc.Community.SupportData.Models.BaseContractTypeListModel>
    {
        protected BaseContractTypeListModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
