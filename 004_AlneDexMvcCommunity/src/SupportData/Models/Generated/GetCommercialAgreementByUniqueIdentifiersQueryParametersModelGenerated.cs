/*
 * Defines the generated tree-model types for commercial agreement queries by several identifiers:
 * a model with a string node collection of identifiers and a boolean audit-fields node, its
 * validator, a value node wrapping the model, a collection base and a collection value node. The
 * model constructor creates the identifier collection and the boolean node, registers both as
 * children and attaches the concrete validator. IsDirty then consults both nodes. Concrete
 * subclasses in the Models namespace make each abstract class usable.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Community.SupportData.Models.Generated;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetCommercialAgreementByUniqueIdentifiersQueryParametersModelGenerated: MVCModelBase 
    {
        /// <summary>
        /// Unlike the single-identifier models, the identifiers are held in a
        /// StringValueNodeCollection. Both fields are set in the constructor and must stay
        /// non-null, because IsDirty reads them.
        /// </summary>
        private StringValueNodeCollection _uniqueIdentifiers;
        private BooleanValueNode _getAuditFields;
        
        public virtual StringValueNodeCollection UniqueIdentifiers
        {
            get
            {
                return _uniqueIdentifiers;
            }
            protected set
            {
                _uniqueIdentifiers = value;
            }
        }
        
        public virtual BooleanValueNode GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            protected set
            {
                _getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Short-circuit || over the base flag, the identifier collection and the audit flag. With
        /// a clean base and a dirty collection, the audit node is never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                 || _uniqueIdentifiers.IsDirty
                 || _getAuditFields.IsDirty
                ;
            }
        }
        
        public GetCommercialAgreementByUniqueIdentifiersQueryParametersModelGenerated() 
        {
            // The collection is created with no arguments and registered as a single child; it is
            // the same instance that the property returns.
            UniqueIdentifiers = new StringValueNodeCollection();
            AddChildNode(UniqueIdentifiers);
            GetAuditFields = new BooleanValueNode();
            AddChildNode(GetAuditFields);
            // Attached last; the concrete validator derives from the validator base below.
            this.Validator = new AlneDex.Mvc.Community.SupportData.Models.GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValidator();
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValidatorGenerated: NodeValidator<AlneDex.Mvc.Community.SupportData.Models.GetCommercialAgreementByUniqueIdentifiersQueryParametersModel>
    {
        
        /// <summary>
        /// Returns true for any node, including null, since the argument is never read.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.SupportData.Models.GetCommercialAgreementByUniqueIdentifiersQueryParametersModel node) 
        {
            bool isValid = true;
            return isValid;
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNodeGenerated: MVCModelValueNodeBase<AlneDex.Mvc.Community.SupportData.Models.GetCommercialAgreementByUniqueIdentifiersQueryParametersModel>
    {
        public GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNodeGenerated() 
        {
        }
        
        /// <summary>
        /// Passes the wrapped model to MVCModelValueNodeBase; the overload above uses the base's
        /// parameterless constructor.
        /// </summary>
        public GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.SupportData.Models.GetCommercialAgreementByUniqueIdentifiersQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetCommercialAgreementByUniqueIdentifiersQueryParametersModelCollectionGenerated: NodeBase<AlneDex.Mvc.Community.SupportData.Models.GetCommercialAgreementByUniqueIdentifiersQueryParametersModel> 
    {
        /// <summary>
        /// Protected; the concrete collection class in the Models namespace is the one to
        /// construct.
        /// </summary>
        protected GetCommercialAgreementByUniqueIdentifiersQueryParametersModelCollectionGenerated() 
        {
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.SupportData.Models.GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNode, AlneDex.Mvc.Community.SupportData.Models.GetCommercialAgreementByUniqueIdentifiersQueryParametersModel> 
    {
        /// <summary>
        /// Protected; the concrete collection value node is the type to instantiate.
        /// </summary>
        protected GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNodeCollectionValueNodeGenerated() 
        {
        }
    }
}
