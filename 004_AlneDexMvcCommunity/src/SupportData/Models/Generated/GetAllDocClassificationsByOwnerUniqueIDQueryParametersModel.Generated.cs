/*
 * Builds the query-parameter tree model for the DocClassifications-by-owner query. The abstract
 * model class creates a string node and a boolean node, adds both as children and attaches a
 * validator. Companion abstract classes wrap the model as a value node, as a node collection, or
 * as a collection of value nodes. Every class here is abstract and is made concrete by a
 * same-named subclass without the Generated suffix. The model constructor creates that concrete
 * validator type directly, so both files must change together.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Serializable so that serializers honoring this attribute can carry the model; its parameter
    /// values live in the child node objects held by the two fields.
    /// </summary>
    [Serializable]
    public abstract class GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelGenerated : MVCModelBase
    {
        #region Private Members
        /// <summary>
        /// Backing field for the identifier parameter; set once in the constructor, and IsDirty
        /// reads it without a null check, so it must stay non-null.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Backing field for the boolean audit-fields flag; IsDirty also reads it without a null
        /// check.
        /// </summary>
        private BooleanValueNode _getAuditFields;
        #endregion

        #region Public Properties
        /// <summary>
        /// Virtual, with a protected setter: outside code edits the node's contents but cannot swap
        /// the node that the constructor registered as a child.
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
        /// Reports a change if the model itself or either parameter node has changed. The || chain
        /// stops at the first true value, so a dirty UniqueIdentifier means GetAuditFields is never
        /// asked.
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
        public GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelGenerated() : base()
        {
            #region UniqueIdentifier
            // Each node is assigned and then passed to AddChildNode through its property, so the
            // registered child is the same object the field holds.
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // Assigned only after both children exist; the concrete validator's check comes from
            // the generated OnValidate below.
            Validator = new GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValidator();
            #endregion
        
        }
        #endregion
    
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValidatorGenerated : NodeValidator<GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel>
    {
        /// <summary>
        /// result starts true and nothing changes it, so every model passes this check whatever its
        /// node values are.
        /// </summary>
        protected override bool OnValidate(GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel node)
        {
            bool result = true;

                    return result;
        }
    
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Lets a whole parameter model sit as the value of a single node in another tree.
    /// </summary>
    [Serializable]
    public abstract class GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNodeGenerated: MVCModelValueNodeBase<GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel>
    {
        #region Constructors
        public GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNodeGenerated() : base()
        {
        }
    
        /// <summary>
        /// Hands the model to the base class, which keeps it as this node's value.
        /// </summary>
        public GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNodeGenerated(GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel value) : base(value)
        {
        }
        #endregion
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// A NodeBase typed on the model, with no members of its own; all its behavior is inherited.
    /// </summary>
    [Serializable]
    public abstract class GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelCollectionGenerated : NodeBase<GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel>
    {
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Collection node whose items are the model's value-node type, each carrying one parameter
    /// model.
    /// </summary>
    [Serializable]
    public abstract class GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNode, GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel>
    {
    }
}
