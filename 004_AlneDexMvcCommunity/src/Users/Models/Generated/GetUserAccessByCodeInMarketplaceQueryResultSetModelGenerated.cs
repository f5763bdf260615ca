using System;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// This type is a generated base in the inheritance hierarchy before any validation logic.
    /// The type is abstract, re typing this type is done in the main hierarchy.
    /// </summary>
    ///     This model is used by the queries.

    [Serializable]
    public abstract class GetUserAccessByCodeInMarketplaceQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing fields start null and are filled by the constructor; IsDirty dereferences them,
        /// so they must never be reset to null.
        /// </summary>
        private StringValueNode _code = null;
        private StringValueNode _userName = null;

        #region Properties

        /// <summary>
        /// The setter is protected so only this hierarchy can swap the node; a swapped node would
        /// not be the one registered as a child.
        /// </summary>
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value;}
        }

        public virtual StringValueNode UserName
        {
            get { return _userName; }
            protected set { _userName = value;}
        }

        /// <summary>
        /// Dirty when the model itself or either field node has changed; a new field must be added
        /// here or its edits go unnoticed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _code.IsDirty || _userName.IsDirty;
            }
        }

        #endregion
        
        /// <summary>
        /// Each node is assigned before AddChildNode so the registered child is the same instance
        /// the property returns.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryResultSetModelGenerated() : base()
        {
            Code = new StringValueNode();
            this.AddChildNode(Code);
            UserName = new StringValueNode();
            this.AddChildNode(UserName);
            
            // The validator is created per instance, so each model carries its own validator.
            this.Validator = new GetUserAccessByCodeInMarketplaceQueryResultSetModelValidator();
        }
    }

    /// <summary>
    /// This type is a generated base in the inheritance hierarchy before any validation logic.
    /// The type is abstract, re typing this type is done in NodeValidator
    /// </summary>
    [Serializable]
    public abstract class GetUserAccessByCodeInMarketplaceQueryResultSetModelValidatorGenerated : NodeValidator<GetUserAccessByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every model; no field is checked, so empty or missing code and user name pass
        /// validation.
        /// </summary>
        protected override bool OnValidate(GetUserAccessByCodeInMarketplaceQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }

    /// <summary>
    /// This type is a generated base in the inheritance hierarchy before any validation logic.
    /// The type is abstract, re typing this type is done in the main hierarchy.
    /// </summary>
    /// <remarks>
    /// Used to enable model to be used as node value.
    /// </remarks>
    [Serializable]
    public abstract class GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserAccessByCodeInMarketplaceQueryResultSetModel>
    {
        #region Ctors

        /// <summary>
        /// Value node wrapper letting the result model be used as one node value.
        /// </summary>
        public GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNodeGenerated() : base() { }
        public GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNodeGenerated(GetUserAccessByCodeInMarketplaceQueryResultSetModel value) : base(value) { }

        #endregion
    }

    /// <summary>
    /// This type is a generated base in the inheritance hierarchy before any validation logic.
    /// The type is abstract, re typing this type is done in the main hierarchy.
    /// </summary>
    /// <remarks>
    /// Used to enable model to be used as collection.
    /// </remarks>
    [Serializable]
    public abstract class GetUserAccessByCodeInMarketplaceQueryResultSetModelCollectionGenerated : NodeBase<GetUserAccessByCodeInMarketplaceQueryResultSetModel>
    {
        #region Ctors

        /// <summary>
        /// Protected so only the concrete collection type can be created.
        /// </summary>
        protected GetUserAccessByCodeInMarketplaceQueryResultSetModelCollectionGenerated() : base() { }

        #endregion
        #region Methods

        #endregion
        #region Overrides

        #endregion
    }

    /// <summary>
    /// This type is a generated base in the inheritance hierarchy before any validation logic.
    /// The type is abstract, re typing this type is done in the main hierarchy.
    /// </summary>
    /// <remarks>
    /// Used to enable model to be used as value node in a collection.
    /// </remarks>
    [Serializable]
    public abstract class GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNode, GetUserAccessByCodeInMarketplaceQueryResultSetModel>
    {
        #region Ctors

        /// <summary>
        /// Protected so only the concrete collection-of-value-nodes type can be created.
        /// </summary>
        protected GetUserAccessByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }

        #endregion
    }

}
