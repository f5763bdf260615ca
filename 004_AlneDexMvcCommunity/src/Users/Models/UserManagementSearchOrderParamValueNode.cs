/*
 * Wraps a UserManagementSearchOrderParamDataContract enum value as a tree value node and allows it
 * to be compared directly with an enum name string. The == and != operators are exact opposites
 * for every combination of null node, node without a value, and blank or non-blank string, while
 * Equals and GetHashCode keep the base behaviour.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// UserManagementSearchOrderParam value node derived from <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase&lt;UserManagementSearchOrderParamDataContract&gt;"/>
    /// </summary>
    [Serializable]
    public class UserManagementSearchOrderParamValueNode :  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Users.UserManagementSearchOrderParamDataContract>
    {

        /// <summary>
        /// Creates a new instance of UserManagementSearchOrderParam value node
        /// </summary>
        public UserManagementSearchOrderParamValueNode() : base() { } 

        /// <summary>
        /// Creates a new instance of UserManagementSearchOrderParam value node
        /// </summary>
        public UserManagementSearchOrderParamValueNode(AlneDex.Services.Community.Contracts.Users.UserManagementSearchOrderParamDataContract value) : base(value) { }

        /// <summary>
        /// A null node, or a node without a value, equals only a null, empty or whitespace string,
        /// and a node holding a value never equals a blank string. Example: a node holding a member
        /// compared with " " gives false, while a null node compared with " " gives true.
        /// </summary>
        public static bool operator ==(UserManagementSearchOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse here is case-sensitive and throws ArgumentException for a name
                    // that is not a member; a numeric string parses to that underlying number even
                    // when no member has that value.
                    return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Users.UserManagementSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Users.UserManagementSearchOrderParamDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }

        /// <summary>
        /// Follows == branch by branch with each result negated, so for any pair of operands
        /// exactly one of the two operators returns true.
        /// </summary>
        public static bool operator !=(UserManagementSearchOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Users.UserManagementSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Users.UserManagementSearchOrderParamDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Object equality and hashing stay as the base defines them; the string operators above do
        /// not change how Equals or GetHashCode behave.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }
        public override bool Equals(object obj) { return base.Equals(obj); }
    }
}
