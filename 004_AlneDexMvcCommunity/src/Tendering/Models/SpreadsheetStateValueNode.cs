/*
 * Enum value node for SpreadsheetStateDataContract that can be compared directly with a string
 * name. A null node, or one with no value, counts as equal to a null, empty or whitespace string.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models {
    [Serializable]
    public class SpreadsheetStateValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<SpreadsheetStateDataContract> {

        public SpreadsheetStateValueNode() : base() {
        }

        public SpreadsheetStateValueNode(SpreadsheetStateDataContract value) : base(value) {
        }

        /// <summary>
        /// Parses v2 with Enum.Parse, which is case-sensitive and throws ArgumentException for a
        /// name that is not in the enum, then compares the result with the node's value. Example: a
        /// node holding no value == " " is true, while the same node == any non-blank name is
        /// false.
        /// </summary>
        public static bool operator ==(SpreadsheetStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((SpreadsheetStateDataContract) Enum.Parse(typeof(SpreadsheetStateDataContract),v2));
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
        /// Gives the opposite of == in every case: an empty node against a blank string gives
        /// false, and an unknown name throws ArgumentException, as it does for ==.
        /// </summary>
        public static bool operator !=(SpreadsheetStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((SpreadsheetStateDataContract)Enum.Parse(typeof(SpreadsheetStateDataContract), v2));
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
        /// Equals and GetHashCode only delegate to the base, so the string operators above leave
        /// object equality and hashing unchanged.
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
}
