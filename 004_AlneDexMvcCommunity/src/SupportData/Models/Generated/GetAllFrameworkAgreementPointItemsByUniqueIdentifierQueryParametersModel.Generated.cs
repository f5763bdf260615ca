/*
 * Builds the query-parameter tree model for the FrameworkAgreementPointItems-by-identifier query.
 * It has three parameter nodes: an identifier string, a ParentCode string and a boolean
 * audit-fields flag. The constructor creates each node, adds each as a child of the model, and
 * then attaches the validator from the companion file. IsDirty combines the model's own change
 * state with all three nodes. Abstract companions wrap the model as a value node, as a node
 * collection and as a collection of value nodes; each is completed by a concrete subclass
 * elsewhere.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Serializable abstract model with three child parameter nodes, one more than the sibling
    /// parameter models, because of ParentCode.
    /// </summary>
    [Serializable]
    public abstract class GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
    {
        #region Private Members
        /// <summary>
        /// Identifier string node, read without a null check by IsDirty.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Second string parameter; it is created, registered and dirty-checked exactly like the
        /// identifier.
        /// </summary>
        private StringValueNode _parentCode;
        /// <summary>
        /// Boolean audit-fields node, the last part that IsDirty checks.
        /// </summary>
        private BooleanValueNode _getAuditFields;
        #endregion

        #region Public Properties
        /// <summary>
        /// Virtual, with a protected setter, so the node registered in the constructor cannot be
        /// replaced from outside.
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
    
        /// <summary>
        /// Exposes the ParentCode node under the same rules as the other parameters.
        /// </summary>
        public virtual StringValueNode ParentCode
        {
            get
            {
                return _parentCode;
            }
            protected set
            {
                _parentCode = value;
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
        /// Checks the base model, then identifier, ParentCode and the audit flag in that order,
        /// stopping at the first true. A changed ParentCode alone therefore yields true after two
        /// false checks, and the audit node is never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                     _uniqueIdentifier.IsDirty ||
                     _parentCode.IsDirty ||
                     _getAuditFields.IsDirty;
            }
        }
    
        #endregion
    
        #endregion
        #region Constructors
        public GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelGenerated() : base()
        {
            #region UniqueIdentifier
            // Creates the nodes in field order, each followed at once by AddChildNode, so the
            // child order is identifier, ParentCode, then audit flag.
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            ParentCode = new StringValueNode();
            this.AddChildNode(ParentCode);
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // The validator comes last and is the concrete type declared in the companion file.
            Validator = new GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValidator();
            #endregion
        
        }
        #endregion
    
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// No condition is tested: result stays true, so every model, including one with empty
        /// nodes, validates.
        /// </summary>
        protected override bool OnValidate(GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel node)
        {
            bool result = true;

                    return result;
        }
    
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Wraps one three-parameter model as the value of a tree node.
    /// </summary>
    [Serializable]
    public abstract class GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated: MVCModelValueNodeBase<GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel>
    {
        #region Constructors
        public GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated() : base()
        {
        }
    
        /// <summary>
        /// Passes the model to the base class to become the node's value.
        /// </summary>
        public GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel value) : base(value)
        {
        }
        #endregion
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Typed node for the model with no members of its own.
    /// </summary>
    [Serializable]
    public abstract class GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel>
    {
    }
}

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Collection value node holding value nodes, each of which wraps one model.
    /// </summary>
    [Serializable]
    public abstract class GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNode, GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel>
    {
    }
}
