/*
 * Defines the generated bases for the framework agreement point list model's validator, value
 * node, collection and value node collection. The validator checks five required-field rules. Each
 * rule runs only when NodeValidationContext allows both the node and the named rule, and a failure
 * adds an error message to that node and clears the result flag without stopping the other checks.
 * Two rules are conditional: the owner portal code is required only for the Portal_2 access type,
 * and the owner company code only for the Company_3 type. The remaining classes only pass values
 * to their library bases.
 */
using System;


//START:UserCodeNamespaces
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.SupportData;
//END:UserCodeNamespaces


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    #region FrameworkAgreementPointListModelValidator

    [Serializable]
    public abstract class FrameworkAgreementPointListModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<FrameworkAgreementPointListModel>
    {

        /// <summary>
        /// Returns true only if no enabled rule fails. Every enabled rule runs, so a model with
        /// several gaps gets an error message on each offending node in a single pass instead of
        /// one at a time.
        /// </summary>
        protected override bool OnValidate(FrameworkAgreementPointListModel node)
        {
            bool isValid = true;

            // Passing a rule name with the node lets the validation context switch off this single
            // rule while other rules on the same node keep running.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Description) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
            {
                if (!node.Description.HasValue)
                {
                    isValid = false;
                    // A missing Description is reported with the NullOrEmpty message type, while
                    // the other four rules use RequiredField.
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.NullOrEmpty, "Fix this node.Description", null, null, null, null, null);
                }
            }


            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.AccessType) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType"))
            {
                if (!node.AccessType.HasValue)
                {
                    isValid = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.RequiredField, "Fix this node.AccessType", null, null, null, null, null);
                }
            }


            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Type) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType"))
            {
                if (!node.Type.HasValue)
                {
                    isValid = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.RequiredField, "Fix this node.Type", null, null, null, null, null);
                }
            }


            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode"))
            {
                // Example: AccessType set to Portal_2 with no OwnerPortalCode fails here. If
                // AccessType is unset, this rule passes and only the AccessType rule above reports
                // an error. Any other access type makes OwnerPortalCode optional.
                if ((node.AccessType.HasValue && (node.AccessType.Value == SupportDataAccessTypeDataContract.Portal_2)) && !node.OwnerPortalCode.HasValue)
                {
                    isValid = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.RequiredField, "Fix this node.OwnerPortalCode", null, null, null, null, null);
                }
            }


            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode"))
            {
                // Same pattern keyed on Type: Type equal to Company_3 with no OwnerCompanyCode
                // makes the model invalid, while any other Type, or none, makes OwnerCompanyCode
                // optional.
                if ((node.Type.HasValue && (node.Type.Value == SupportDataTypeDataContract.Company_3)) && !node.OwnerCompanyCode.HasValue)
                {
                    isValid = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.RequiredField, "Fix this node.OwnerCompanyCode", null, null, null, null, null);
                }
            }

            return isValid;
        }

    }

    #endregion FrameworkAgreementPointListModelValidator

    #region FrameworkAgreementPointListModelValueNode

    [Serializable]
    public abstract class FrameworkAgreementPointListModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<FrameworkAgreementPointListModel>
    {
        public FrameworkAgreementPointListModelValueNodeGenerated()
        {
        }


        /// <summary>
        /// Hands the wrapped model to the library value node base.
        /// </summary>
        public FrameworkAgreementPointListModelValueNodeGenerated(FrameworkAgreementPointListModel value)
            : base(value)
        {
        }
    }

    #endregion FrameworkAgreementPointListModelValueNode

    #region FrameworkAgreementPointListModelCollection

    [Serializable]
    public abstract class FrameworkAgreementPointListModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FrameworkAgreementPointListModel>
    {

        /// <summary>
        /// Protected, so only subclasses such as the concrete collection class can be created.
        /// </summary>
        protected FrameworkAgreementPointListModelCollectionGenerated()
        {
        }



    }

    #endregion FrameworkAgreementPointListModelCollection

    #region FrameworkAgreementPointListModelValueNodeCollectionValueNode

    /// <summary>
    /// The generic arguments tie this collection to the value node type it holds and the model type
    /// that node wraps.
    /// </summary>
    [Serializable]
    public abstract class FrameworkAgreementPointListModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<FrameworkAgreementPointListModelValueNode, FrameworkAgreementPointListModel>
    {

        protected FrameworkAgreementPointListModelValueNodeCollectionValueNodeGenerated()
        {
        }


    }

    #endregion FrameworkAgreementPointListModelValueNodeCollectionValueNode

}
