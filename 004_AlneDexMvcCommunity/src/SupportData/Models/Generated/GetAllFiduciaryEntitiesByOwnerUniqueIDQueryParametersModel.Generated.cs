/*
 * Builds the query-parameter tree model for the FiduciaryEntities-by-owner query. The abstract
 * model holds a string node and a boolean node, registers them as children in its constructor and
 * attaches a validator. The sibling abstract classes provide a value-node wrapper, a node
 * collection and a collection of value nodes. Each class is completed by a same-named subclass in
 * the non-generated file, and the constructor instantiates that subclass's validator by name.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Serializable model whose state is held in two child nodes rather than in plain values.
    /// </summary>
    [Serializable]
    public abstract class GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelGenerated : MVCModelBase
    {
        #region Private Members
        /// <summary>
        /// Identifier node; created in the constructor and read unguarded by IsDirty.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Audit-fields flag node; also read unguarded by IsDirty.
        /// </summary>
        private BooleanValueNode _getAuditFields;
        #endregion

        #region Public Properties
        /// <summary>
        /// Only subclasses can replace the node, because the setter is protected; callers change
        /// its value through the node itself.
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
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
    
        #region IModel Implementation
    
        /// <summary>
        /// True when the base model or either node has changed; evaluation stops at the first dirty
        /// part, so both nodes must be non-null for a clean model.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                     _uniqueIdentifier.IsDirty ||
                     _getAuditFields.IsDirty;
            }
        }
    
        #endregion
    
        #endregion
        #region Constructors
        public GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelGenerated() : base()
        {
            #region UniqueIdentifier
            // Each node is created and then registered as a child, so the framework's tree
            // operations reach both parameters.
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // Set after the children are added; it creates the concrete validator from the
            // companion file.
            Validator = new GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValidator();
            #endregion
        
        }
        #endregion
    
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValidatorGenerated : NodeValidator<GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel>
    {
        /// <summary>
        /// Always returns true: result is never changed, so no parameter combination is rejected
        /// here.
        /// </summary>
        protected override bool OnValidate(GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel node)
        {
            bool result = true;

                    return result;
        }
    
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Wraps one parameter model as the value of a tree node.
    /// </summary>
    [Serializable]
    public abstract class GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNodeGenerated: MVCModelValueNodeBase<GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel>
    {
        #region Constructors
        public GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNodeGenerated() : base()
        {
        }
    
        /// <summary>
        /// Forwards the model to the base class, which stores it as the node value.
        /// </summary>
        public GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNodeGenerated(GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel value) : base(value)
        {
        }
        #endregion
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// A node typed on the model with no added members.
    /// </summary>
    [Serializable]
    public abstract class GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelCollectionGenerated : NodeBase<GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel>
    {
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Collection node of value nodes, each wrapping one parameter model.
    /// </summary>
    [Serializable]
    public abstract class GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNode, GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel>
    {
    }
}
