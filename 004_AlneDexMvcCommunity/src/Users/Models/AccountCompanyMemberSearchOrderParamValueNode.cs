/*
 * Wraps a nullable order-parameter enum value in a tree value node and lets callers compare that
 * node directly with a string holding an enum member name. The string is turned into the enum with
 * Enum.Parse before comparing. A node that is null or holds no value counts as equal only to a
 * null, empty or whitespace string. The collection type groups these nodes as nullable enum
 * values.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.ComponentModel.DataAnnotations; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models; 

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>AccountCompanyMemberSearchOrderParam Value Node</summary>  
    [Serializable]
    public class AccountCompanyMemberSearchOrderParamValueNode : EnumValueNodeBase<AccountCompanyMemberSearchOrderParamDataContract>
    {
        #region Constructors

        public AccountCompanyMemberSearchOrderParamValueNode() { }

        public AccountCompanyMemberSearchOrderParamValueNode(AccountCompanyMemberSearchOrderParamDataContract value) : base(value) { }

        #endregion

        #region Equality Operator
        /// <summary>
        /// Example: a node holding member X compared with "X" gives true, a null node compared with
        /// "" gives true, and a null node compared with "X" gives false. A non-blank string that
        /// names no member makes Enum.Parse throw instead of returning false.
        /// </summary>
        public static bool operator ==(AccountCompanyMemberSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AccountCompanyMemberSearchOrderParamDataContract)Enum.Parse(typeof(AccountCompanyMemberSearchOrderParamDataContract), v2));
                return false;
            }

            return String.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Returns the exact negation of the == operator in every branch, including throwing on a
        /// string Enum.Parse cannot read.
        /// </summary>
        public static bool operator !=(AccountCompanyMemberSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AccountCompanyMemberSearchOrderParamDataContract)Enum.Parse(typeof(AccountCompanyMemberSearchOrderParamDataContract), v2));
                return true;
            }

            return (!String.IsNullOrWhiteSpace(v2));
        }

        /// <summary>
        /// Both overrides only forward to the base, so node-to-object equality and hashing ignore
        /// the string operators above.
        /// </summary>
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

    /// <summary>AccountCompanyMemberSearchOrderParam Value Node Collection</summary>
    [Serializable]
    public class AccountCompanyMemberSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<AccountCompanyMemberSearchOrderParamValueNode, Nullable<AccountCompanyMemberSearchOrderParamDataContract>>
    {
        #region Constructors

        public AccountCompanyMemberSearchOrderParamValueNodeCollection() : base() { }

        #endregion
    }
}
