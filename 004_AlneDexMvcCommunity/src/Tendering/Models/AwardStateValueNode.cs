/*
 * Wraps an AwardStateDataContract enum value as a serializable tree value node and lets it be
 * compared directly with a string holding an enum name. The operators parse the string with
 * Enum.Parse, so a non-blank string that is not a valid name or number throws ArgumentException
 * instead of returning false.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class AwardStateValueNode : EnumValueNodeBase<AwardStateDataContract>
    {
        public AwardStateValueNode()
        {
        }

        public AwardStateValueNode(AwardStateDataContract value)
            : base(value)
        {
        }

        #region Equal operators

        /// <summary>
        /// A null node, or a node without a value, equals only a null or whitespace string; for
        /// example a valueless node == "" is true, while the same node == an enum name is false.
        /// </summary>
        public static bool operator ==(AwardStateValueNode v1, String v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {

                        return v1.Value.Value.Equals((AwardStateDataContract)(Enum.Parse(typeof(AwardStateDataContract), v2)));
                    }
                    return false;
                }
            }
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirrors == exactly, returning its negation for every combination of null node, missing
        /// value and blank string.
        /// </summary>
        public static bool operator !=(AwardStateValueNode v1, String v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((AwardStateDataContract)(Enum.Parse(typeof(AwardStateDataContract), v2)));
                    }
                    return true;
                }
            }
            if (!String.IsNullOrWhiteSpace(v2))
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
