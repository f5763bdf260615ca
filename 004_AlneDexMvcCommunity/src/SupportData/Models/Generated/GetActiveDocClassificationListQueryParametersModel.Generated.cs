/*
 * Defines a model holding four query parameters as child nodes: an access-type node, two string
 * nodes and a boolean node. The constructor wires them into the model tree one by one and attaches
 * the validator last. IsDirty reports whether the base or any of the four nodes has changed. The
 * abstract validator, value-node and collection bases that follow are made concrete by matching
 * non-generated classes, one of which the constructor names.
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
    /// Generated Base C# class for GetActiveDocClassificationListQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListQueryParametersModelGenerated : MVCModelBase
    {
        #region Fields
        #region _accessType
        /// <summary>
        /// IsDirty reads this field directly, so it must not be left null. A node swapped in later
        /// through the protected setter is not registered with AddChildNode.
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
        /// <summary>
        /// This is the last operand in IsDirty, so it is read only when every earlier flag is
        /// false.
        /// </summary>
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
        /// The order is store, then AddChildNode, for each parameter, then the Validator.
        /// Reordering so that a node is registered before assignment would pass null.
        /// </summary>
        public GetActiveDocClassificationListQueryParametersModelGenerated()
        {
            
            AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);
            OwnerPortalCode = new StringValueNode();
            this.AddChildNode(OwnerPortalCode);
            OwnerCompanyCode = new StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // The concrete validator comes from the non-generated file.
            this.Validator = new GetActiveDocClassificationListQueryParametersModelValidator();
        }
        #endregion Constructor
        
        #region Dirty
        public override bool IsDirty
        {
            get
            {
                // Example: with base.IsDirty false and only _getAuditFields changed, every operand
                // is evaluated and the last one supplies true. The properties are virtual but
                // unused here, so overrides do not affect the result.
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
    /// Validation Base C# class for GetActiveDocClassificationListQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListQueryParametersModelValidatorGenerated : NodeValidator<GetActiveDocClassificationListQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every argument, null included, since result is set once and returned
        /// unchanged.
        /// </summary>
        protected override bool OnValidate(GetActiveDocClassificationListQueryParametersModel node)
        {
            bool result = true;
			
            return result;
        }
    }

    /// <summary>
    /// Node Base C# class for GetActiveDocClassificationListQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveDocClassificationListQueryParametersModel>
    {
        #region Constructors
        /// <summary>
        /// Takes the base default for the wrapped value. The overload forwards its model to
        /// MVCModelValueNodeBase without checks.
        /// </summary>
        public GetActiveDocClassificationListQueryParametersModelValueNodeGenerated()
        {
        }
        public GetActiveDocClassificationListQueryParametersModelValueNodeGenerated(GetActiveDocClassificationListQueryParametersModel value)
            : base(value)
        {
        }
        #endregion Constructors
    }

    /// <summary>
    /// Node Collection Base C# class for GetActiveDocClassificationListQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListQueryParametersModelCollectionGenerated : NodeBase<GetActiveDocClassificationListQueryParametersModel>
    {
        
    }
	
    /// <summary>
    /// Node Collection Node Base C# class for GetActiveDocClassificationListQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveDocClassificationListQueryParametersModelValueNode, GetActiveDocClassificationListQueryParametersModel>
    {
    }
}
