using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Value node that holds a whole result row as its value, so a row can sit inside another
    /// model's tree.
    /// </summary>
    [Serializable]
    public abstract class UserSearchAllUsersQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<UserSearchAllUsersQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// Instantiates a new instance of <see cref="UserSearchAllUsersQueryResultSetModelValueNodeGenerated"/>.
        /// </summary>
        public UserSearchAllUsersQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Instantiates a new instance of <see cref="UserSearchAllUsersQueryResultSetModelValueNodeGenerated"/> with
        /// the given value.
        /// </summary>
        /// <param name="value">The value to be held by this ValueNode.</param>
        public UserSearchAllUsersQueryResultSetModelValueNodeGenerated(UserSearchAllUsersQueryResultSetModel value):base(value)
        {
        }
        #endregion
    }

}
