using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Concrete value node for a result row. Hand-written members go here rather than in the
    /// generated base.
    /// </summary>
    [Serializable]
    public class UserSearchAllUsersQueryResultSetModelValueNode : UserSearchAllUsersQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Instantiates a new instance of <see cref="UserSearchAllUsersQueryResultSetModelValueNode"/>.
        /// </summary>
        public UserSearchAllUsersQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Instantiates a new instance of <see cref="UserSearchAllUsersQueryResultSetModelValueNode"/> with
        /// the given value.
        /// </summary>
        /// <param name="value">The value to be held by this ValueNode.</param>
        public UserSearchAllUsersQueryResultSetModelValueNode(UserSearchAllUsersQueryResultSetModel value):base(value)
        {
        }
        #endregion
    }
}
