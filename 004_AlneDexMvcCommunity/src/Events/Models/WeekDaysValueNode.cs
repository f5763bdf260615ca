/*
 * Wraps a WeekDaysDataContract enum in a tree value node and allows direct comparison with a
 * string, which Enum.Parse converts to the enum before it is matched against the node's value.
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
    public class WeekDaysValueNode : EnumValueNodeBase<WeekDaysDataContract>
    {
        public WeekDaysValueNode() : base() { }
        public WeekDaysValueNode(WeekDaysDataContract value) : base(value) { }

        /// <summary>
        /// A node holding a value never equals a blank string; a null node or null value equals
        /// only a blank string, so null == "" is true.
        /// </summary>
        public static bool operator ==(WeekDaysValueNode v1, string v2)
        {
            // The is object test avoids binding back to these string operators, which would
            // recurse.
            if (v1 is object)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive and throws ArgumentException when the
                        // string is neither a member name nor a number.
                        return !(v1.Value.Value.Equals((WeekDaysDataContract)Enum.Parse(typeof(WeekDaysDataContract), v2)) == false);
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
        /// Gives the exact negation of == for every input.
        /// </summary>
        public static bool operator !=(WeekDaysValueNode v1, string v2)

        {
            if (v1 is object)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !(v1.Value.Value.Equals((WeekDaysDataContract)Enum.Parse(typeof(WeekDaysDataContract), v2)));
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
        /// Both defer to the base, so Equals(object) ignores string comparison.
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
