using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Node class for an enumeration of <see cref="ContractNoticeGetByVersionDateOrderParamDataContract"/> values.
    /// </summary>
    [Serializable]
    public class ContractNoticeGetByVersionDateOrderParamValueNode : EnumValueNodeBase<ContractNoticeGetByVersionDateOrderParamDataContract>
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ContractNoticeGetByVersionDateOrderParamValueNode() : base()
        {
        }

        /// <summary>
        /// Instantiates a <see cref="ContractNoticeGetByVersionDateOrderParamValueNode"/> with the given value.
        /// </summary>
        /// <param name="value">The value of the node</param>
        public ContractNoticeGetByVersionDateOrderParamValueNode(ContractNoticeGetByVersionDateOrderParamDataContract value)
            : base(value)
        {

        }

        /// <summary>
        /// Equality override for comparisons between node values and strings
        /// </summary>
        /// <param name="v1">Node with value to compare</param>
        /// <param name="v2">String with the value to compare</param>
        /// <returns>True if the value of the node equals the string value, false otherwise</returns>
        public static bool operator == (ContractNoticeGetByVersionDateOrderParamValueNode v1, string v2)
        {
            // A missing node and a node with no value both count as empty, so they equal only a
            // null, empty or whitespace string; no parsing is attempted in that case.
            if (ReferenceEquals(v1, null) || (v1.Value == null))
            {
                return string.IsNullOrWhiteSpace(v2);
            }

            // Enum.Parse is case-sensitive here and throws on a string that names no member, so
            // only whitespace-free valid names or numeric strings compare safely; a whitespace
            // string returns false before parsing.
            return !string.IsNullOrWhiteSpace(v2) && (v1.Value.Value.Equals((ContractNoticeGetByVersionDateOrderParamDataContract)Enum.Parse(typeof(ContractNoticeGetByVersionDateOrderParamDataContract), v2)));
        }

        /// <summary>
        /// Inequality override for comparisons between node values and strings
        /// </summary>
        /// <param name="v1">Node with value to compare</param>
        /// <param name="v2">String with the value to compare</param>
        /// <returns>False if the value of the node equals the string value, true otherwise</returns>
        public static bool operator !=(ContractNoticeGetByVersionDateOrderParamValueNode v1, string v2)
        {
            // Kept as the exact negation of the equality operator: an empty node differs from any
            // string that has non-whitespace content.
            if (ReferenceEquals(v1, null) || (v1.Value == null))
            {
                return !string.IsNullOrWhiteSpace(v2);
            }

            // The short-circuit keeps blank strings away from Enum.Parse; an unknown name still
            // throws rather than returning true.
            return string.IsNullOrWhiteSpace(v2) || !(v1.Value.Value.Equals((ContractNoticeGetByVersionDateOrderParamDataContract)Enum.Parse(typeof(ContractNoticeGetByVersionDateOrderParamDataContract), v2)));
        }
        /// <summary>
        /// Necessary, otherwise the compiler issues a warning
        /// </summary>
        public override int GetHashCode()
        {
            // Defers to the base hash so that defining the string operators does not change how
            // nodes hash in collections.
            return base.GetHashCode();
        }
        /// <summary>
        /// Necessary, otherwise the compiler issues a warning
        /// </summary>
        public override bool Equals(object obj)
        {
            // Object equality stays with the base; only comparisons against strings use the
            // operators above.
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// Collection for <see cref="ContractNoticeGetByVersionDateOrderParamValueNode"/> nodes
    /// </summary>
    [Serializable]
    public class ContractNoticeGetByVersionDateOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractNoticeGetByVersionDateOrderParamValueNode, ContractNoticeGetByVersionDateOrderParamDataContract?>
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ContractNoticeGetByVersionDateOrderParamValueNodeCollection()
            : base()
        {
        }
    }
}
