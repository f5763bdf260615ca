/*
 * Builds a model that holds four query parameters as child value nodes: one
 * SupportDataAccessTypeValueNode, two StringValueNode instances and one BooleanValueNode. The
 * constructor creates and registers each node and then attaches the validator, and IsDirty later
 * reads the same four fields. The validator, value-node and collection bases that follow are
 * abstract partials completed by same-named classes without the Generated suffix. The model
 * constructor names one of those concrete classes directly, so the generated and non-generated
 * halves only compile together.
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
    /// Generated Base C# class for GetActiveDeliveryConditionsQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDeliveryConditionsQueryParametersModelGenerated : MVCModelBase
    {
        #region Fields
        #region _accessType
        /// <summary>
        /// IsDirty reads this field with no null check, so it must hold an instance once
        /// construction ends. Replacing it later through the protected setter does not pass the new
        /// node to AddChildNode.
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
        /// Each node is stored before it is registered, so AddChildNode is given the new instance
        /// and not null. The Validator is attached only after all four children have been added.
        /// </summary>
        public GetActiveDeliveryConditionsQueryParametersModelGenerated()
        {
            
            // This line goes through the virtual setter and the next through the virtual getter.
            // Any subclass override therefore runs here, before that subclass's own constructor
            // body.
            AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);
            OwnerPortalCode = new StringValueNode();
            this.AddChildNode(OwnerPortalCode);
            OwnerCompanyCode = new StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // The concrete validator comes from the non-generated file and inherits the generated
            // OnValidate below.
            this.Validator = new GetActiveDeliveryConditionsQueryParametersModelValidator();
        }
        #endregion Constructor
        
        #region Dirty
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR in field order. Example: with base.IsDirty false and only
                // OwnerCompanyCode changed, access type and portal code read false, company code
                // reads true, and _getAuditFields is never read. It reads the private fields, not
                // the virtual properties, so overriding a property does not change this result.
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
    /// Validation Base C# class for GetActiveDeliveryConditionsQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDeliveryConditionsQueryParametersModelValidatorGenerated : NodeValidator<GetActiveDeliveryConditionsQueryParametersModel>
    {
        /// <summary>
        /// Reports success for any node, null included, because result starts as true and nothing
        /// before the return changes it.
        /// </summary>
        protected override bool OnValidate(GetActiveDeliveryConditionsQueryParametersModel node)
        {
            bool result = true;
			
            return result;
        }
    }

    /// <summary>
    /// Node Base C# class for GetActiveDeliveryConditionsQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDeliveryConditionsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveDeliveryConditionsQueryParametersModel>
    {
        #region Constructors
        /// <summary>
        /// Leaves the wrapped value to the MVCModelValueNodeBase default. The overload below hands
        /// its argument to the base constructor with no check of its own.
        /// </summary>
        public GetActiveDeliveryConditionsQueryParametersModelValueNodeGenerated()
        {
        }
        public GetActiveDeliveryConditionsQueryParametersModelValueNodeGenerated(GetActiveDeliveryConditionsQueryParametersModel value)
            : base(value)
        {
        }
        #endregion Constructors
    }

    /// <summary>
    /// Node Collection Base C# class for GetActiveDeliveryConditionsQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDeliveryConditionsQueryParametersModelCollectionGenerated : NodeBase<GetActiveDeliveryConditionsQueryParametersModel>
    {
        
    }
	
    /// <summary>
    /// Node Collection Node Base C# class for GetActiveDeliveryConditionsQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDeliveryConditionsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveDeliveryConditionsQueryParametersModelValueNode, GetActiveDeliveryConditionsQueryParametersModel>
    {
    }
}
