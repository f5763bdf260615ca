/*
 * Defines a model with four parameter nodes: an access-type node, two strings and a boolean. The
 * constructor registers them as children and then attaches the validator. IsDirty ORs the base
 * flag with each node's flag in field order. The abstract validator, value-node and collection
 * bases after it are completed by same-named non-generated classes, and the constructor refers to
 * the concrete validator by name.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Generated Base C# class for GetActiveFiduciaryEntitiesListQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveFiduciaryEntitiesListQueryParametersModelGenerated : MVCModelBase
    {
        #region Fields
        #region _accessType
        /// <summary>
        /// This field must hold an instance after construction, because IsDirty dereferences it.
        /// Replacing it via the protected setter skips AddChildNode for the new node.
        /// </summary>
        private SupportDataAccessTypeValueNode _accessType;
        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get { return _accessType; }
            protected set { _accessType = value; }
        }
        #endregion _accessType

        #region _ownerPortalCode
        private StringValueNode _ownerPortalCode;
        public virtual StringValueNode OwnerPortalCode
        {
            get { return _ownerPortalCode; }
            protected set { _ownerPortalCode = value; }
        }
        #endregion _ownerPortalCode

        #region _ownerCompanyCode
        private StringValueNode _ownerCompanyCode;
        public virtual StringValueNode OwnerCompanyCode
        {
            get { return _ownerCompanyCode; }
            protected set { _ownerCompanyCode = value; }
        }
        #endregion _ownerCompanyCode

        #region _getAuditFields
        private BooleanValueNode _getAuditFields;
        public virtual BooleanValueNode GetAuditFields
        {
            get { return _getAuditFields; }
            protected set { _getAuditFields = value; }
        }
        #endregion _getAuditFields
        #endregion Fields

        #region Constructor
        /// <summary>
        /// Nodes are assigned before registration, so each AddChildNode call receives a live
        /// instance. The validator is attached only after all four children exist.
        /// </summary>
        public GetActiveFiduciaryEntitiesListQueryParametersModelGenerated()
        {
            
            // Assigns through the virtual setter, so a subclass override runs before that
            // subclass's constructor body has executed.
            AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);
            OwnerPortalCode = new StringValueNode();
            this.AddChildNode(OwnerPortalCode);
            OwnerCompanyCode = new StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // Binds the model to its concrete validator from the non-generated half.
            this.Validator = new GetActiveFiduciaryEntitiesListQueryParametersModelValidator();
        }
        #endregion Constructor
        
        #region Dirty
        public override bool IsDirty
        {
            get
            {
                // Example: if base.IsDirty is already true, evaluation stops there and none of the
                // four node flags is read. Otherwise the first true node flag ends the check.
                return base.IsDirty ||
                    _accessType.IsDirty
                    || _ownerPortalCode.IsDirty
                    || _ownerCompanyCode.IsDirty
                    || _getAuditFields.IsDirty;
            }
        }
        #endregion Dirty
    }
	
    /// <summary>
    /// Validation Base C# class for GetActiveFiduciaryEntitiesListQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveFiduciaryEntitiesListQueryParametersModelValidatorGenerated : NodeValidator<GetActiveFiduciaryEntitiesListQueryParametersModel>
    {
        /// <summary>
        /// Succeeds for any node, because result stays true from assignment to return.
        /// </summary>
        protected override bool OnValidate(GetActiveFiduciaryEntitiesListQueryParametersModel node)
        {
            bool result = true;
			
            return result;
        }
    }

    /// <summary>
    /// Node Base C# class for GetActiveFiduciaryEntitiesListQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveFiduciaryEntitiesListQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveFiduciaryEntitiesListQueryParametersModel>
    {
        #region Constructors
        /// <summary>
        /// Keeps the base default for the wrapped value. The overload passes its model through
        /// unchanged.
        /// </summary>
        public GetActiveFiduciaryEntitiesListQueryParametersModelValueNodeGenerated()
        {
        }
        public GetActiveFiduciaryEntitiesListQueryParametersModelValueNodeGenerated(GetActiveFiduciaryEntitiesListQueryParametersModel value)
            : base(value)
        {
        }
        #endregion Constructors
    }

    /// <summary>
    /// Node Collection Base C# class for GetActiveFiduciaryEntitiesListQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveFiduciaryEntitiesListQueryParametersModelCollectionGenerated : NodeBase<GetActiveFiduciaryEntitiesListQueryParametersModel>
    {
        
    }
	
    /// <summary>
    /// Node Collection Node Base C# class for GetActiveFiduciaryEntitiesListQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveFiduciaryEntitiesListQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveFiduciaryEntitiesListQueryParametersModelValueNode, GetActiveFiduciaryEntitiesListQueryParametersModel>
    {
    }
}
