using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <para>Represents a value node that contains a value of type <see cref="AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract"/>.</para>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
    public partial class UserSearchAllUsersOrderParamValueNode : EnumValueNodeBase<UserSearchAllUsersOrderParamDataContract>
    {
        #region Constructors and Destructors

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UserSearchAllUsersOrderParamValueNode"/>.</para>
        /// </summary>
        public UserSearchAllUsersOrderParamValueNode() : base() { }

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UserSearchAllUsersOrderParamValueNode"/>
        /// and initialize its value to the specified <paramref name="value" />.</para>
        /// </summary>
        public UserSearchAllUsersOrderParamValueNode(UserSearchAllUsersOrderParamDataContract value) : base(value){}
        public static bool operator ==(UserSearchAllUsersOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value == (UserSearchAllUsersOrderParamDataContract)Enum.Parse(typeof(UserSearchAllUsersOrderParamDataContract), v2);
                }
                return false;
            }
            else if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(UserSearchAllUsersOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value != (UserSearchAllUsersOrderParamDataContract)Enum.Parse(typeof(UserSearchAllUsersOrderParamDataContract), v2);
                }
                return true;
            }
            else if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion
    }
}
