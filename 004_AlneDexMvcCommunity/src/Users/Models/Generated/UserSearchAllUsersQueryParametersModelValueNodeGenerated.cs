using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Value node that holds a whole search form as its value, so the form can sit inside another
    /// model's tree.
    /// </summary>
    [Serializable]
    public abstract class UserSearchAllUsersQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<UserSearchAllUsersQueryParametersModel>
    {
        #region Constructors

        /// <summary>
        /// Instantiates a new instance of <see cref="UserSearchAllUsersQueryParametersModelValueNodeGenerated"/>.
        /// </summary>
        public UserSearchAllUsersQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Instantiates a new instance of <see cref="UserSearchAllUsersQueryParametersModelValueNodeGenerated"/> with
        /// the given value.
        /// </summary>
        /// <param name="value">The value to be held by this ValueNode.</param>
        public UserSearchAllUsersQueryParametersModelValueNodeGenerated(UserSearchAllUsersQueryParametersModel value):base(value)
        {
        }
        #endregion
    }

}
