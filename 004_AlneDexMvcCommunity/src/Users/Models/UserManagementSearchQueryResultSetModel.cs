/*
 * Provides the concrete result-row model, its value-node wrapper and its collection on top of the
 * abstract generated classes, adding only public constructors. Constructing
 * UserManagementSearchQueryResultSetModel runs the generated constructor, which builds the ten
 * child nodes and attaches UserManagementSearchQueryResultSetModelValidator.
 */
using System;
using System.CodeDom.Compiler;
using AlneDex.Mvc.Community.Users.Models.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    ///   UserManagementSearchQueryResultSetModel
    /// </summary>
	[Serializable]
    public class UserManagementSearchQueryResultSetModel : UserManagementSearchQueryResultSetModelGenerated
    {
        /// <summary>
        ///   Creates a new UserManagementSearchQueryResultSetModel object.
        /// </summary>
        public UserManagementSearchQueryResultSetModel(){}
    }

    /// <summary>
    ///   UserManagementSearchQueryResultSetModelValueNode
    /// </summary>
    [Serializable]
    public class UserManagementSearchQueryResultSetModelValueNode : UserManagementSearchQueryResultSetModelValueNodeGenerated
    {

        #region Constructors

        /// <summary>
        /// Forwards to the generated constructor and leaves the initial value to
        /// MVCModelValueNodeBase.
        /// </summary>
        public UserManagementSearchQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Passes the row through the generated constructor to the base without checking it for
        /// null.
        /// </summary>
        public UserManagementSearchQueryResultSetModelValueNode(UserManagementSearchQueryResultSetModel value) : base(value)
        {
        }

        #endregion
    }

    /// <summary>
    ///   UserManagementSearchQueryResultSetModelCollection
    /// </summary>
    [Serializable]
    public class UserManagementSearchQueryResultSetModelCollection : UserManagementSearchQueryResultSetModelCollectionGenerated
    {
    }
}
