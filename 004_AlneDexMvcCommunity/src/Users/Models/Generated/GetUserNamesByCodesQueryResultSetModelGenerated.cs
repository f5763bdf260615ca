/*
 * Builds a serializable view model for one user-names result row out of two string value nodes, a
 * user code and a display name. The constructor creates each node, attaches it as a child through
 * AddChildNode, and then installs the concrete validator, so a new instance is fully wired.
 * IsDirty combines the base flag with both node flags. The protected setters keep node replacement
 * inside the type hierarchy.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.User;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Image;
    using Fenlalio.CommonLibrary.ServiceLocator;
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Contact;

    [Serializable]
    public abstract class GetUserNamesByCodesQueryResultSetModelGenerated : MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _displayName;

        #region Generated Properties

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCode
        {
            get
            {
                return _userCode;
            }
            // Replacing the node here does not call AddChildNode, but IsDirty reads whatever node
            // this field holds, so any replacement must be non-null.
            protected set
            {
                _userCode = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisplayName
        {
            get
            {
                return _displayName;
            }
            protected set
            {
                _displayName = value;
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
                // Evaluated left to right with short-circuiting: once the base reports dirty, the
                // node flags are not read. A null field throws NullReferenceException when it is
                // reached.
                return base.IsDirty ||
                    _userCode.IsDirty   || 
                    _displayName.IsDirty   ;
            }
        }

        /// <summary>
        ///  Default constructor.  Sets up the tree of nodes.
        /// </summary>
        public GetUserNamesByCodesQueryResultSetModelGenerated() : base()
        {
            // The properties are virtual, so a derived override of a setter runs here, before the
            // derived constructor's own body runs.
            UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UserCode);
            DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(DisplayName);
            // The validator is created by type name, so
            // GetUserNamesByCodesQueryResultSetModelValidator must keep a public parameterless
            // constructor.
            Validator = new GetUserNamesByCodesQueryResultSetModelValidator();
        }
    }
}
