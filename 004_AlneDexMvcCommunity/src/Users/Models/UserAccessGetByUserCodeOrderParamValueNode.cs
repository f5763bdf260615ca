/*
 * A value node holding the UserAccessGetByUserCodeOrderParamDataContract choice used by the user
 * code query parameters, with a matching collection type. Its operators compare the held enum with
 * a member name given as a string, treating a null node, a node without a value and a blank string
 * alike as empty.
 */
using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessGetByUserCodeOrderParamValueNode : EnumValueNodeBase<UserAccessGetByUserCodeOrderParamDataContract>
    {
        public UserAccessGetByUserCodeOrderParamValueNode()
        {
        }
        public UserAccessGetByUserCodeOrderParamValueNode(UserAccessGetByUserCodeOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// The result is true when both sides are empty, or when v2 parses with Enum.Parse to the
        /// held member. Parsing is case-sensitive, and a name that is not a member throws
        /// ArgumentException.
        /// </summary>
        public static bool operator ==(UserAccessGetByUserCodeOrderParamValueNode v1, string v2)
        {
            // The cast to object forces a reference comparison, so this check does not re-enter
            // these operators.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((UserAccessGetByUserCodeOrderParamDataContract)Enum.Parse(typeof(UserAccessGetByUserCodeOrderParamDataContract), v2));
                else
                    return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// This is always the negation of ==. For example, a valued node against a blank string
        /// returns true, while a null node against a blank string returns false.
        /// </summary>
        public static bool operator !=(UserAccessGetByUserCodeOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((UserAccessGetByUserCodeOrderParamDataContract)Enum.Parse(typeof(UserAccessGetByUserCodeOrderParamDataContract), v2));
                else
                    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Both delegate to the base, so the string operators do not change the equality that
        /// hashing and collections use.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// A collection of order parameter value nodes, whose items carry a nullable enum value.
    /// </summary>
    [Serializable]
    public class UserAccessGetByUserCodeOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<UserAccessGetByUserCodeOrderParamValueNode, UserAccessGetByUserCodeOrderParamDataContract?>
    {
        public UserAccessGetByUserCodeOrderParamValueNodeCollection()
        {
        }
    }
}
