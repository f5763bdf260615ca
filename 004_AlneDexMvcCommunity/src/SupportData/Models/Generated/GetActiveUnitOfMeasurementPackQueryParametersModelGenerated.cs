using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Abstract generated type for SubProceduresLibrary.Builder.CustomParameters.QueryParameters.GetActiveUnitOfMeasurementPackQueryParameters
    /// We only want this class to be overridden on this level or subclasses of this module
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveUnitOfMeasurementPackQueryParametersModelGenerated : MVCModelBase
    {
        #region Properties
        
        /// <summary>
        /// Setter is protected, so outside code changes the node's value but cannot replace the
        /// node.
        /// </summary>
        private SupportDataAccessTypeValueNode _accessType;
        /// <summary>
        /// return DTO value node AccessType
        /// </summary>
        public virtual SupportDataAccessTypeValueNode AccessType
        {
            
			get { return _accessType; }
			protected set { _accessType = value; }
        }

        private StringValueNode _ownerPortalCode;
        /// <summary>
        /// return DTO value node OwnerPortalCode
        /// </summary>
        public virtual StringValueNode OwnerPortalCode
        {
            
			get { return _ownerPortalCode; }
			protected set { _ownerPortalCode = value; }
        }

        private StringValueNode _ownerCompanyCode;
        /// <summary>
        /// return DTO value node OwnerCompanyCode
        /// </summary>
        public virtual StringValueNode OwnerCompanyCode
        {
            
			get { return _ownerCompanyCode; }
			protected set { _ownerCompanyCode = value; }
        }

        private BooleanValueNode _getAuditFields;
        /// <summary>
        /// return DTO value node GetAuditFields
        /// </summary>
        public virtual BooleanValueNode GetAuditFields
        {
            
			get { return _getAuditFields; }
			protected set { _getAuditFields = value; }
        }

        /// <summary>
        /// true when this model or any of its value nodes has changed
        /// </summary>
        public override bool IsDirty
        {
			get
			{
				// Each child field is read without a null check, so this throws if a subclass sets
				// any of these nodes to null.
				return base.IsDirty
					|| _accessType.IsDirty
					|| _ownerPortalCode.IsDirty
					|| _ownerCompanyCode.IsDirty
					|| _getAuditFields.IsDirty;
			}
        }
        #endregion Properties

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GetActiveUnitOfMeasurementPackQueryParametersModelGenerated()
            : base()
        {
            // Each node is created and then registered with AddChildNode, so every parameter is
            // part of the model's node tree.
            AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);
            
            OwnerPortalCode = new StringValueNode();
            this.AddChildNode(OwnerPortalCode);
            
            OwnerCompanyCode = new StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
            
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            
            // Validator is assigned last, after all child nodes exist.
            Validator = new GetActiveUnitOfMeasurementPackQueryParametersModelValidator();
        }
        #endregion Constructors
    }
}
