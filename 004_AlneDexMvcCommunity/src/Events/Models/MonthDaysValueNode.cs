/*
 * Wraps a MonthDaysDataContract enum in a tree value node and lets it be compared with a string,
 * which Enum.Parse turns into the enum before matching the node's value.
 */
using AlneDex.Services.Community.Contracts.Events;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extenssions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.CommunityFramework;

namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// This class is auto generated. Do not modify.
    /// </summary>
    [Serializable]
    public class MonthDaysValueNode : EnumValueNodeBase<MonthDaysDataContract>
    {
        public MonthDaysValueNode() : base() { }
        public MonthDaysValueNode(MonthDaysDataContract value) : base(value) { }

        /// <summary>
        /// A node with a value never equals a blank string; a null node or null value equals only a
        /// blank one, so null == "  " is true.
        /// </summary>
        public static bool operator ==(MonthDaysValueNode v1, string v2)
        {
            // The is object test checks for null without binding back to these operators and
            // recursing.
            if (v1 is object)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive and throws ArgumentException for a string
                        // that is neither a member name nor a number.
                        return !(v1.Value.Value.Equals((MonthDaysDataContract)Enum.Parse(typeof(MonthDaysDataContract), v2)) == false);
                    }

                    return false;
                }
            }

            if (string.IsNullOrWhiteSpace(v2)==true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the exact negation of == in every case.
        /// </summary>
        public static bool operator !=(MonthDaysValueNode v1, string v2)

        {
            if (v1 is object)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !(v1.Value.Value.Equals((MonthDaysDataContract)Enum.Parse(typeof(MonthDaysDataContract), v2)));
                    }

                    return true;
                }
            }

            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Both defer to the base, so Equals(object) ignores the string comparison.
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
