/*
 * Builds the query-parameter tree model for the JustificationTypeOfContractItems-by-identifier
 * query. It holds an identifier string node and a boolean audit-fields node, both added as
 * children when the model is built. The constructor then attaches a validator whose check accepts
 * every model. An abstract value-node class lets the model be carried as a node value; each
 * abstract class here is completed by a same-named concrete subclass.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Serializable abstract model whose parameters are kept as child node objects.
    /// </summary>
    [Serializable]
    public abstract class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
    {
        #region Private Members
        /// <summary>
        /// Identifier node, set in the constructor and dereferenced directly by IsDirty.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Audit-fields node, likewise dereferenced directly by IsDirty.
        /// </summary>
        private BooleanValueNode _getAuditFields;
        #endregion

        #region Public Properties
        /// <summary>
        /// The protected setter lets only subclasses replace the node; others work through the
        /// node's own members.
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
        /// True if the base model or either node has changed, checked left to right and stopping at
        /// the first true.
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
        public GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelGenerated() : base()
        {
            #region UniqueIdentifier
            // Both nodes are created and registered before the validator is set, so the tree is
            // complete when validation is attached.
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // Instantiates the concrete validator type by name.
            Validator = new GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidator();
            #endregion
        
        }
        #endregion
    
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Returns true unconditionally, because result is initialized true and never reassigned.
        /// </summary>
        protected override bool OnValidate(GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel node)
        {
            bool result = true;

                    return result;
        }
    
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Value node that carries one parameter model.
    /// </summary>
    [Serializable]
    public abstract class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated: MVCModelValueNodeBase<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel>
    {
        #region Constructors
        public GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated() : base()
        {
        }
    
        /// <summary>
        /// The supplied model is handed to the base as this node's value.
        /// </summary>
        public GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel value) : base(value)
        {
        }
        #endregion
    }
}
