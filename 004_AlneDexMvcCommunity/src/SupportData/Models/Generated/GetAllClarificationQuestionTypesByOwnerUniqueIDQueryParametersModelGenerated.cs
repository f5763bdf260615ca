using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Abstract generated type for CommunityLibrary.Builder.CustomParameters.QueryParameters.GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParameters
    /// We only want this class to be overridden on this level or subclasses of this module
    /// </summary>
    [Serializable]
    public abstract partial class GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelGenerated : MVCModelBase
    {
        #region Properties
        
        /// <summary>
        /// Unlike the other query models, this one filters only by an owner identifier and has no
        /// access type or owner codes.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// return DTO value node UniqueIdentifier
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
        {
            
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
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
				// Only the two child nodes count toward IsDirty, and each is read without a null
				// check.
				return base.IsDirty
					|| _uniqueIdentifier.IsDirty
					|| _getAuditFields.IsDirty;
			}
        }
        #endregion Properties

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelGenerated()
            : base()
        {
            // Both nodes are created and registered before the validator is set, so IsDirty never
            // meets a null child after construction.
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            
            // Validator is assigned last, after both child nodes exist.
            Validator = new GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValidator();
        }
        #endregion Constructors
    }
}
