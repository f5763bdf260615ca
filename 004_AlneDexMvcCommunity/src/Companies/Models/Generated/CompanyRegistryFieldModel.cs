/*
 * Generated base types for the company registry field model. The validator reports FieldName,
 * DataType and Question as required. The abstract value node, collection and collection value node
 * bases are bound to the concrete CompanyRegistryFieldModel and wrapper types. The concrete
 * classes in the Models namespace derive from these, and the validator's rules live in its
 * OnValidate override of NodeValidator.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class CompanyRegistryFieldModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModel>
    {
        #region protected override Boolean OnValidate(TNode node)
        /// <summary>
        /// All three fields are checked independently, without stopping at the first failure. For
        /// example, a node missing both FieldName and Question gets two error messages and returns
        /// false.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModel node)
        {
            bool valid = true;
            // A rule applies only when NodeValidationContext says both the node and the named
            // rule, here requiredFieldName, should be validated. If either check says no, a
            // missing value passes. The rule is identified by this string, so renaming it changes
            // which context setting controls it.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.FieldName) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.FieldName, "requiredFieldName") && !node.FieldName.HasValue)
            {
                valid = false;
                // The error is attached to the FieldName child node itself, cast to INode, with
                // the Required message type.
                ValidationHelper.AddValidationErrorMessage((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)node.FieldName, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "Fix this node.FieldName");
            }
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.DataType) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.DataType, "requiredDataType") && !node.DataType.HasValue)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)node.DataType, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "Fix this node.DataType");
            }
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Question) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Question, "requiredQuestion") && !node.Question.HasValue)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)node.Question, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "Fix this node.Question");
            }
            // This is true only when none of the three rules above failed.
            return valid;
        }
        #endregion
    }

    #region CompanyRegistryFieldModelValueNodeGenerated
    [System.SerializableAttribute()]
    public abstract class CompanyRegistryFieldModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModel>
    {
        public
        CompanyRegistryFieldModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Wraps an existing field model as a value node; both constructors defer to
        /// MVCEntityModelValueNodeBase.
        /// </summary>
        public
        CompanyRegistryFieldModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModel value) : base(value)
        {
        }
    }
    #endregion

    #region CompanyRegistryFieldModelCollectionGenerated
    [System.SerializableAttribute()]
    public abstract class CompanyRegistryFieldModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModel>
    {
        protected
        CompanyRegistryFieldModelCollectionGenerated()
        {
        }
    }
    #endregion

    #region CompanyRegistryFieldModelValueNodeCollectionValueNodeGenerated
    /// <summary>
    /// Binds the collection value node base to both the wrapper type
    /// CompanyRegistryFieldModelValueNode and the model type.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class CompanyRegistryFieldModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModel>
    {
        protected
        CompanyRegistryFieldModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
    #endregion
}
