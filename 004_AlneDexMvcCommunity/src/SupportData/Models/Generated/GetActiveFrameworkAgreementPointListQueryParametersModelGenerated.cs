using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Generated code for data transfer model: GetActiveFrameworkAgreementPointListQueryParametersModel.
    /// </summary>
    [Serializable]	
    public abstract class GetActiveFrameworkAgreementPointListQueryParametersModelGenerated : MVCModelBase
    {

        #region Properties
        
        private SupportDataAccessTypeValueNode _accessType;
        private StringValueNode _ownerPortalCode;
        private StringValueNode _ownerCompanyCode;
        private BooleanValueNode _getAuditFields;
        

        #endregion

        #region Accessors
            
        /// <summary>
        /// Returns the value of the AccessType value node.
        /// </summary>
        public virtual SupportDataAccessTypeValueNode AccessType
        {
            // Children are registered once in the constructor, so swapping this node later leaves
            // the old one in the child list.
            get { return _accessType; }
            protected set { _accessType = value; }
        }
    
        /// <summary>
        /// Returns the value of the OwnerPortalCode value node.
        /// </summary>
        public virtual StringValueNode OwnerPortalCode
        {
            get { return _ownerPortalCode; }
            protected set { _ownerPortalCode = value; }
        }
    
        /// <summary>
        /// Returns the value of the OwnerCompanyCode value node.
        /// </summary>
        public virtual StringValueNode OwnerCompanyCode
        {
            get { return _ownerCompanyCode; }
            protected set { _ownerCompanyCode = value; }
        }
    
        /// <summary>
        /// Returns the value of the GetAuditFields value node.
        /// </summary>
        public virtual BooleanValueNode GetAuditFields
        {
            get { return _getAuditFields; }
            protected set { _getAuditFields = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for the <code>GetActiveFrameworkAgreementPointListQueryParametersModel</code> model.
        /// </summary>
		public GetActiveFrameworkAgreementPointListQueryParametersModelGenerated() : base()
        {
            // Each child is created and then added with AddChildNode so the base tree tracks it;
            // IsDirty below also reads these fields directly, so none may stay null.
            AccessType = new SupportDataAccessTypeValueNode();
            AddChildNode(AccessType);
            OwnerPortalCode = new StringValueNode();
            AddChildNode(OwnerPortalCode);
            OwnerCompanyCode = new StringValueNode();
            AddChildNode(OwnerCompanyCode);
            GetAuditFields = new BooleanValueNode();
            AddChildNode(GetAuditFields);
            
            // The validator is set last, after every child it could inspect exists.
            Validator = new GetActiveFrameworkAgreementPointListQueryParametersModelValidator();
        }

                                
        #endregion
        
        #region Overrides

        /// <summary>
        /// Returns true if node content has changed (e.g. needs to be saved).
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Dirty if the model itself or any one of its four children changed; a new child
                // must be added here as well as in the constructor.
                return
                base.IsDirty || AccessType.IsDirty || OwnerPortalCode.IsDirty || OwnerCompanyCode.IsDirty || GetAuditFields.IsDirty		
                ;
            }
        }
        #endregion
    }

    /// <summary>
    /// Class that provides a validation logic for the C# model: "GetActiveFrameworkAgreementPointListQueryParametersModel".
    /// </summary>
    [Serializable]
    public abstract class GetActiveFrameworkAgreementPointListQueryParametersModelValidatorGenerated : NodeValidator<GetActiveFrameworkAgreementPointListQueryParametersModel>
    {
        protected override bool OnValidate(GetActiveFrameworkAgreementPointListQueryParametersModel node)
        {
            // No field rules are generated, so validation always passes; custom checks go in the
            // derived validator.
            bool errorsFound = false;

            return !errorsFound;
        }
    }

    /// <summary>
    /// Node that holds value of type GetActiveFrameworkAgreementPointListQueryParametersModelValueNode.
    /// </summary>
    [Serializable]
    public abstract class GetActiveFrameworkAgreementPointListQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveFrameworkAgreementPointListQueryParametersModel>
    {
        /// <summary>
        /// Parameterless constructor for an empty value node.
        /// </summary>
        public GetActiveFrameworkAgreementPointListQueryParametersModelValueNodeGenerated() : base() { }
        public GetActiveFrameworkAgreementPointListQueryParametersModelValueNodeGenerated(GetActiveFrameworkAgreementPointListQueryParametersModel value) : base(value) { }
    }

    /// <summary>
    /// Node that holds array of GetActiveFrameworkAgreementPointListQueryParametersModelValueNode elements.
    /// </summary>
    [Serializable]
    public abstract class GetActiveFrameworkAgreementPointListQueryParametersModelCollectionGenerated : NodeBase<GetActiveFrameworkAgreementPointListQueryParametersModel>
    {
        /// <summary>
        /// Protected so only the concrete collection class can be built.
        /// </summary>
        protected GetActiveFrameworkAgreementPointListQueryParametersModelCollectionGenerated() : base() { }
    }

    /// <summary>
    /// Collection of value nodes, each holding one parameters model.
    /// </summary>
    [Serializable]
    public abstract class GetActiveFrameworkAgreementPointListQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveFrameworkAgreementPointListQueryParametersModelValueNode,GetActiveFrameworkAgreementPointListQueryParametersModel>
    {
    }

}
