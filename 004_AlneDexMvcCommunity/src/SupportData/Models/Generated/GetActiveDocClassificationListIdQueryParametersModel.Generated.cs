/*
 * Defines a model with three query parameters as child nodes: one access-type node and two string
 * nodes, with no boolean flag. Construction creates and registers the nodes, then attaches the
 * concrete validator from the non-generated file. IsDirty combines the base flag with each node's
 * own flag. The validator, value-node and collection bases that follow are abstract and are
 * completed by same-named classes without the Generated suffix.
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
    /// Generated Base C# class for GetActiveDocClassificationListIdQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListIdQueryParametersModelGenerated : MVCModelBase
    {
        #region Fields
        #region _accessType
        /// <summary>
        /// IsDirty dereferences this field directly. A null stored through the protected setter
        /// would make IsDirty throw NullReferenceException whenever the base flag is false.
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
        #endregion Fields

        #region Constructor
        /// <summary>
        /// Each node is created, stored and only then registered, so AddChildNode never receives
        /// null. The Validator is set only after all three children are added.
        /// </summary>
        public GetActiveDocClassificationListIdQueryParametersModelGenerated()
        {
            
            AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);
            OwnerPortalCode = new StringValueNode();
            this.AddChildNode(OwnerPortalCode);
            OwnerCompanyCode = new StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
            // Names the concrete validator class from the non-generated file, which ties the two
            // halves together at compile time.
            this.Validator = new GetActiveDocClassificationListIdQueryParametersModelValidator();
        }
        #endregion Constructor
        
        #region Dirty
        public override bool IsDirty
        {
            get
            {
                // Example: with base.IsDirty false and only _ownerPortalCode changed, the
                // expression reads _accessType (false), then _ownerPortalCode (true), and stops.
                // _ownerCompanyCode is not read. Any single true operand makes the whole model
                // dirty.
                return base.IsDirty ||
                    _accessType.IsDirty
                    || _ownerPortalCode.IsDirty
                    || _ownerCompanyCode.IsDirty;
            }
        }
        #endregion Dirty
    }
	
    /// <summary>
    /// Validation Base C# class for GetActiveDocClassificationListIdQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListIdQueryParametersModelValidatorGenerated : NodeValidator<GetActiveDocClassificationListIdQueryParametersModel>
    {
        /// <summary>
        /// Succeeds for every argument. result is initialised to true and returned untouched,
        /// whatever node is passed.
        /// </summary>
        protected override bool OnValidate(GetActiveDocClassificationListIdQueryParametersModel node)
        {
            bool result = true;
			
            return result;
        }
    }

    /// <summary>
    /// Node Base C# class for GetActiveDocClassificationListIdQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListIdQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveDocClassificationListIdQueryParametersModel>
    {
        #region Constructors
        /// <summary>
        /// Relies on the base default for the wrapped value. The second overload forwards its model
        /// unchanged to MVCModelValueNodeBase.
        /// </summary>
        public GetActiveDocClassificationListIdQueryParametersModelValueNodeGenerated()
        {
        }
        public GetActiveDocClassificationListIdQueryParametersModelValueNodeGenerated(GetActiveDocClassificationListIdQueryParametersModel value)
            : base(value)
        {
        }
        #endregion Constructors
    }

    /// <summary>
    /// Node Collection Base C# class for GetActiveDocClassificationListIdQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListIdQueryParametersModelCollectionGenerated : NodeBase<GetActiveDocClassificationListIdQueryParametersModel>
    {
        
    }
	
    /// <summary>
    /// Node Collection Node Base C# class for GetActiveDocClassificationListIdQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListIdQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveDocClassificationListIdQueryParametersModelValueNode, GetActiveDocClassificationListIdQueryParametersModel>
    {
    }
}
