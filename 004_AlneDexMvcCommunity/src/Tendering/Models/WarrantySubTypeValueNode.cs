/*
 * Wraps a WarrantySubTypeDataContract value as a serializable value node that can be compared
 * directly with a string. The string is parsed into the enum with Enum.Parse and matched against
 * the node's value. A null node, or one holding no value, counts as empty, and so does a null or
 * whitespace string; two empties compare equal. Equals and GetHashCode keep the base behaviour, so
 * only the two operators understand strings.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.DataContracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class WarrantySubTypeValueNode : EnumValueNodeBase<WarrantySubTypeDataContract>
    {
        public WarrantySubTypeValueNode() : base()
        {
        }

        public WarrantySubTypeValueNode(WarrantySubTypeDataContract value) : base(value)
        {
        }
        /// <summary>
        /// Example: an empty node against "  " gives true, and against any non-blank string gives
        /// false. ReferenceEquals does the null check because v1 == null written here could bind
        /// back to this operator.
        /// </summary>
        public static bool operator ==(WarrantySubTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive and throws ArgumentException for a string
                    // naming no member, rather than yielding false.
                    return (v1.Value.Value).Equals((WarrantySubTypeDataContract)Enum.Parse(typeof(WarrantySubTypeDataContract), v2));
                }
                return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gives the exact negation of == for every input, the empty cases included.
        /// </summary>
        public static bool operator !=(WarrantySubTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !(v1.Value.Value).Equals((WarrantySubTypeDataContract)Enum.Parse(typeof(WarrantySubTypeDataContract), v2));
                }
                return true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
