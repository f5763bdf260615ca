using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <para>Represents a collection of <see cref="UserSearchAllUsersOrderParamValueNode"/> objects.</para>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
    public partial class UserSearchAllUsersOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<UserSearchAllUsersOrderParamValueNode, UserSearchAllUsersOrderParamDataContract?>
    {
        #region Constructors and Destructors

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UserSearchAllUsersOrderParamValueNodeCollection"/>.</para>
        /// </summary>
        public UserSearchAllUsersOrderParamValueNodeCollection() : base() { }

        #endregion
    }
}
