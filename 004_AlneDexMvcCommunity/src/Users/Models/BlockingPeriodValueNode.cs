/*
 * Wraps a nullable BlockingPeriodDataContract as an enum tree node and lets it be compared with a
 * string holding an enum name or number. The two string operators are exact negations of each
 * other, and a node without a value counts as equal to a blank string.
 */
using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class BlockingPeriodValueNode : EnumValueNodeBase<BlockingPeriodDataContract>
    {
        public BlockingPeriodValueNode()
        {
        }

        public BlockingPeriodValueNode(BlockingPeriodDataContract value) : base(value)
        {
        }

        /// <summary>
        /// A node with a value equals the string only when the string parses to that same member; a
        /// null node, or one with no value, equals only null, empty or whitespace text.
        /// </summary>
        public static bool operator ==(BlockingPeriodValueNode v1, String v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                // A blank string gives false before Enum.Parse runs; Enum.Parse is case-sensitive
                // here and throws on text naming no member.
                return !String.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((BlockingPeriodDataContract) Enum.Parse(typeof (BlockingPeriodDataContract), v2));
            }
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(BlockingPeriodValueNode v1, String v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                return String.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((BlockingPeriodDataContract) Enum.Parse(typeof (BlockingPeriodDataContract), v2));
            }
            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Equals and GetHashCode only defer to the base, so the string operators leave object
        /// equality unchanged.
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
    public class BlockingPeriodValueNodeCollection : PrimitiveValueNodeCollectionBase<BlockingPeriodValueNode, BlockingPeriodDataContract?>
    {
        public BlockingPeriodValueNodeCollection()
        {
        }
    }
}
