/*
 * Wraps a UserSearchByNameOrderParamDataContract value in an enum value node and lets it be
 * compared directly with an enum member name given as a string. A blank string matches a node that
 * is null or holds no value, and != is the exact negation of == in every case. The collection type
 * pairs these nodes with nullable enum values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserSearchByNameOrderParamValueNode : EnumValueNodeBase<UserSearchByNameOrderParamDataContract> {
        public UserSearchByNameOrderParamValueNode() : base() {
        }

        public UserSearchByNameOrderParamValueNode(UserSearchByNameOrderParamDataContract value) : base(value) {
        }

        /// <summary>
        /// A non-blank v2 goes through Enum.Parse, which throws when the string is neither a
        /// defined name nor a number. For example, a valued node compared with "" gives false, and
        /// an empty node compared with " " gives true.
        /// </summary>
        public static bool operator ==(UserSearchByNameOrderParamValueNode v1, string v2)
        {
            if (((object)v1 != null) && (v1.Value!=null))
            {
                if(!String.IsNullOrWhiteSpace(v2)) return v1.Value.Value.Equals((UserSearchByNameOrderParamDataContract)Enum.Parse(typeof(UserSearchByNameOrderParamDataContract),v2));
                return false;
            }
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(UserSearchByNameOrderParamValueNode v1, string v2)
        {
            if (((object)v1 != null) && (v1.Value!=null))
            {
                if(!String.IsNullOrWhiteSpace(v2)) return !v1.Value.Value.Equals((UserSearchByNameOrderParamDataContract)Enum.Parse(typeof(UserSearchByNameOrderParamDataContract),v2));
               return true;
            }
            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both overrides only defer to the base, so Equals and hashing ignore the string operators
        /// above.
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
        public class UserSearchByNameOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<UserSearchByNameOrderParamValueNode, Nullable<UserSearchByNameOrderParamDataContract>>{}
}
