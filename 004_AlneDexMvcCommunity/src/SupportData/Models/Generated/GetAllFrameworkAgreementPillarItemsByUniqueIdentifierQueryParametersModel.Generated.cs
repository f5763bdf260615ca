/*
 * Builds the query-parameter tree model for the FrameworkAgreementPillarItems-by-identifier query.
 * It pairs an identifier string node with a boolean audit-fields node, both registered as children
 * of the model. Change tracking combines the model's own state with each node's state. The
 * constructor attaches the validator declared in the non-generated companion file. Three further
 * abstract classes let the model appear as a value node, in a node collection, or in a collection
 * of value nodes; each gains a concrete subclass elsewhere.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Serializable abstract model; its two parameters are node objects kept in private fields and
    /// exposed through virtual properties.
    /// </summary>
    [Serializable]
    public abstract class GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
    {
        #region Private Members
        /// <summary>
        /// Holds the string identifier node; IsDirty dereferences it directly, so it must never be
        /// null after construction.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Holds the boolean audit-fields node; IsDirty dereferences it directly as well.
        /// </summary>
        private BooleanValueNode _getAuditFields;
        #endregion

        #region Public Properties
        /// <summary>
        /// The protected setter keeps the registered child node fixed for outside callers;
        /// subclasses could replace it, but the new node would not be registered as a child.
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
        /// For example, a clean base model with an unchanged identifier and a changed audit flag
        /// returns true, reached only after the first two checks were false.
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
        public GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelGenerated() : base()
        {
            #region UniqueIdentifier
            // The node is assigned before AddChildNode so the call registers the new instance, not
            // null.
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // Attaches the concrete validator after both children are in place.
            Validator = new GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValidator();
            #endregion
        
        }
        #endregion
    
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Accepts any model: the flag starts true and is returned untouched.
        /// </summary>
        protected override bool OnValidate(GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel node)
        {
            bool result = true;

                    return result;
        }
    
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Value-node wrapper that carries one parameter model as its value.
    /// </summary>
    [Serializable]
    public abstract class GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated: MVCModelValueNodeBase<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel>
    {
        #region Constructors
        public GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated() : base()
        {
        }
    
        /// <summary>
        /// The given model becomes the node's value through the base constructor.
        /// </summary>
        public GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel value) : base(value)
        {
        }
        #endregion
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Typed node with no members of its own.
    /// </summary>
    [Serializable]
    public abstract class GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel>
    {
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Collection value node whose elements are the model's value-node type.
    /// </summary>
    [Serializable]
    public abstract class GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNode, GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel>
    {
    }
}
