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
    public abstract class GetUserBusinessCardQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Field nodes start null and are created in the constructor; IsDirty reads them directly.
        /// </summary>
        private StringValueNode _name = null;
        private StringValueNode _photoHash = null;
        private StringValueNode _photoImage = null;

        #region Properties

        /// <summary>
        /// Protected setter keeps the node instance fixed after construction.
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value;}
        }

        public virtual StringValueNode PhotoHash
        {
            get { return _photoHash; }
            protected set { _photoHash = value;}
        }

        public virtual StringValueNode PhotoImage
        {
            get { return _photoImage; }
            protected set { _photoImage = value;}
        }

        /// <summary>
        /// Dirty when the base or any of the three field nodes changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _name.IsDirty || _photoHash.IsDirty || _photoImage.IsDirty;
            }
        }

        #endregion
        
        /// <summary>
        /// Nodes are registered as children right after creation so the tree matches the
        /// properties.
        /// </summary>
        public GetUserBusinessCardQueryResultSetModelGenerated() : base()
        {
            Name = new StringValueNode();
            this.AddChildNode(Name);
            PhotoHash = new StringValueNode();
            this.AddChildNode(PhotoHash);
            PhotoImage = new StringValueNode();
            this.AddChildNode(PhotoImage);

            // Per-instance validator.
            this.Validator = new GetUserBusinessCardQueryResultSetModelValidator();
        }
    }

    /// <summary>
    /// This type is a generated base in the inheritance hierarchy before any validation logic.
    /// The type is abstract, re typing this type is done in NodeValidator
    /// </summary>
    [Serializable]
    public abstract class GetUserBusinessCardQueryResultSetModelValidatorGenerated : NodeValidator<GetUserBusinessCardQueryResultSetModel>
    {
        /// <summary>
        /// Always passes; empty name or photo fields are accepted.
        /// </summary>
        protected override bool OnValidate(GetUserBusinessCardQueryResultSetModel node)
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
    public abstract class GetUserBusinessCardQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserBusinessCardQueryResultSetModel>
    {
        #region Ctors

        /// <summary>
        /// Value node wrapper for the short business card.
        /// </summary>
        public GetUserBusinessCardQueryResultSetModelValueNodeGenerated() : base() { }
        public GetUserBusinessCardQueryResultSetModelValueNodeGenerated(GetUserBusinessCardQueryResultSetModel value) : base(value) { }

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
    public abstract class GetUserBusinessCardQueryResultSetModelCollectionGenerated : NodeBase<GetUserBusinessCardQueryResultSetModel>
    {
        #region Ctors

        /// <summary>
        /// Protected; only the concrete collection is instantiated.
        /// </summary>
        protected GetUserBusinessCardQueryResultSetModelCollectionGenerated() : base() { }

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
    public abstract class GetUserBusinessCardQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserBusinessCardQueryResultSetModelValueNode, GetUserBusinessCardQueryResultSetModel>
    {
        #region Ctors

        /// <summary>
        /// Protected; only the concrete collection-of-value-nodes type is instantiated.
        /// </summary>
        protected GetUserBusinessCardQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }

        #endregion
    }

}
