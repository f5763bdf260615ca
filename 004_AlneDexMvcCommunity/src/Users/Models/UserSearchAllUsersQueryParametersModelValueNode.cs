using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Concrete value node for the search form. Hand-written members go here rather than in the
    /// generated base.
    /// </summary>
    [Serializable]
    public class UserSearchAllUsersQueryParametersModelValueNode : UserSearchAllUsersQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Instantiates a new instance of <see cref="UserSearchAllUsersQueryParametersModelValueNode"/>.
        /// </summary>
        public UserSearchAllUsersQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Instantiates a new instance of <see cref="UserSearchAllUsersQueryParametersModelValueNode"/> with
        /// the given value.
        /// </summary>
        /// <param name="value">The value to be held by this ValueNode.</param>
        public UserSearchAllUsersQueryParametersModelValueNode(UserSearchAllUsersQueryParametersModel value):base(value)
        {
        }
        #endregion
    }
}
