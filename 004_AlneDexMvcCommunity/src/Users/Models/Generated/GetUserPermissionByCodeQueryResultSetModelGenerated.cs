namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Base of the result for the permission lookup: a single flag that tells whether the user has
    /// access to all procedures.
    /// </summary>
    [Serializable]
    public abstract class GetUserPermissionByCodeQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Child node for the flag. The constructor sets it, and IsDirty reads it without a null
        /// check.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasAccessToAllProcedures;

        #region Generated Properties

        /// <summary>
        /// The setter is protected, so the node itself stays fixed; only its value changes.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAccessToAllProcedures
        {
            get
            {
                return _hasAccessToAllProcedures;
            }
            protected set
            {
                _hasAccessToAllProcedures = value;
            }
        }

        #endregion

        /// <summary>
        /// Gets a value indicating whether this instance is dirty (has been modified after creation or last save).
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            get
            {
                // The model is dirty when its base or the flag node has changed.
                return base.IsDirty ||
                    _hasAccessToAllProcedures.IsDirty   ;
            }
        }

        /// <summary>
        ///  Default constructor.  Sets up the tree of nodes.
        /// </summary>
        public GetUserPermissionByCodeQueryResultSetModelGenerated() : base()
        {
            // The node is created, then registered, so the tree and IsDirty both see it.
            HasAccessToAllProcedures = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(HasAccessToAllProcedures);
            // The validator is set after the child node exists.
            Validator = new GetUserPermissionByCodeQueryResultSetModelValidator();
        }
    }
}
