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
    public abstract class GetUserAndContactByUserCodeQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Fields start null and are filled in the constructor; IsDirty reads them without null
        /// checks.
        /// </summary>
        private StringValueNode _displayName = null;
        /// <summary>
        /// The id fields use 64-bit nodes, so they hold values beyond the int range.
        /// </summary>
        private Int64ValueNode _userId = null;
        private StringValueNode _timeZoneRefDataCode = null;
        private Int64ValueNode _contactId = null;

        #region Properties

        /// <summary>
        /// The setter is protected so outside code can change the node's value but never replace
        /// the node itself.
        /// </summary>
        public virtual StringValueNode DisplayName
        {
            get { return _displayName; }
            protected set { _displayName = value;}
        }

        public virtual Int64ValueNode UserId
        {
            get { return _userId; }
            protected set { _userId = value;}
        }

        public virtual StringValueNode TimeZoneRefDataCode
        {
            get { return _timeZoneRefDataCode; }
            protected set { _timeZoneRefDataCode = value;}
        }

        public virtual Int64ValueNode ContactId
        {
            get { return _contactId; }
            protected set { _contactId = value;}
        }

        /// <summary>
        /// A change to any of the four fields or to the base state marks the model dirty; any new
        /// field must be added to this chain.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _displayName.IsDirty || _userId.IsDirty || _timeZoneRefDataCode.IsDirty || _contactId.IsDirty;
            }
        }

        #endregion
        
        /// <summary>
        /// The order of assignment and AddChildNode keeps each property and its registered child
        /// node the same object.
        /// </summary>
        public GetUserAndContactByUserCodeQueryResultSetModelGenerated() : base()
        {
            DisplayName = new StringValueNode();
            this.AddChildNode(DisplayName);
            UserId = new Int64ValueNode();
            this.AddChildNode(UserId);
            TimeZoneRefDataCode = new StringValueNode();
            this.AddChildNode(TimeZoneRefDataCode);
            ContactId = new Int64ValueNode();
            this.AddChildNode(ContactId);

            // Each model gets its own validator instance.
            this.Validator = new GetUserAndContactByUserCodeQueryResultSetModelValidator();
        }
    }

    /// <summary>
    /// This type is a generated base in the inheritance hierarchy before any validation logic.
    /// The type is abstract, re typing this type is done in NodeValidator
    /// </summary>
    [Serializable]
    public abstract class GetUserAndContactByUserCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetUserAndContactByUserCodeQueryResultSetModel>
    {
        /// <summary>
        /// Always passes; ids of zero or empty names are not rejected here.
        /// </summary>
        protected override bool OnValidate(GetUserAndContactByUserCodeQueryResultSetModel node)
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
    public abstract class GetUserAndContactByUserCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserAndContactByUserCodeQueryResultSetModel>
    {
        #region Ctors

        /// <summary>
        /// Value node wrapper for the user-and-contact result.
        /// </summary>
        public GetUserAndContactByUserCodeQueryResultSetModelValueNodeGenerated() : base() { }
        public GetUserAndContactByUserCodeQueryResultSetModelValueNodeGenerated(GetUserAndContactByUserCodeQueryResultSetModel value) : base(value) { }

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
    public abstract class GetUserAndContactByUserCodeQueryResultSetModelCollectionGenerated : NodeBase<GetUserAndContactByUserCodeQueryResultSetModel>
    {
        #region Ctors

        /// <summary>
        /// Protected; only the concrete collection is instantiated.
        /// </summary>
        protected GetUserAndContactByUserCodeQueryResultSetModelCollectionGenerated() : base() { }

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
    public abstract class GetUserAndContactByUserCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserAndContactByUserCodeQueryResultSetModelValueNode, GetUserAndContactByUserCodeQueryResultSetModel>
    {
        #region Ctors

        /// <summary>
        /// Protected; only the concrete collection-of-value-nodes type is instantiated.
        /// </summary>
        protected GetUserAndContactByUserCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }

        #endregion
    }

}
