/*
 * Enum value node for UserSearchOrderParamDataContract with string comparison operators. Null,
 * empty or whitespace text matches only a node that is null or valueless, while other text is
 * parsed into the enum and compared with the held member. != returns the negation of == in all
 * four cases. The collection couples these nodes with nullable enum values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
        public class UserSearchOrderParamValueNode : EnumValueNodeBase<UserSearchOrderParamDataContract> {
        public UserSearchOrderParamValueNode() : base() {
        }

        public UserSearchOrderParamValueNode(UserSearchOrderParamDataContract value) : base(value) {
        }

        /// <summary>
        /// For example, a node holding a value compared with null gives false, while a null node
        /// compared with "   " gives true. A non-blank name the enum lacks makes Enum.Parse throw
        /// rather than return false.
        /// </summary>
        public static bool operator ==(UserSearchOrderParamValueNode v1, string v2)
        {
            if (((object)v1 != null) && (v1.Value!=null))
            {
                if(!String.IsNullOrWhiteSpace(v2)) return v1.Value.Value.Equals((UserSearchOrderParamDataContract)Enum.Parse(typeof(UserSearchOrderParamDataContract),v2));
                return false;
            }
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(UserSearchOrderParamValueNode v1, string v2)
        {
            if (((object)v1 != null) && (v1.Value!=null))
            {
                if(!String.IsNullOrWhiteSpace(v2)) return !v1.Value.Value.Equals((UserSearchOrderParamDataContract)Enum.Parse(typeof(UserSearchOrderParamDataContract),v2));
               return true;
            }
            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Delegating both overrides to the base keeps Equals and GetHashCode unaffected by the
        /// string operators.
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
    
    [Serializable]
        public class UserSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<UserSearchOrderParamValueNode, Nullable<UserSearchOrderParamDataContract>>{}
}
