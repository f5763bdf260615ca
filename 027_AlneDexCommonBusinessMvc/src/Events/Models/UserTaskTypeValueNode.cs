/*
 * Wraps a UserTaskTypeDataContract enum value in a value node and lets that node be compared
 * directly with a string naming an enum member. A null or blank string counts as equal to a node
 * that is null or holds no value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable]
    public class UserTaskTypeValueNode : EnumValueNodeBase<Services.Contracts.Events.UserTaskTypeDataContract>
    {
        public UserTaskTypeValueNode() : base()
        { }

        public UserTaskTypeValueNode(Services.Contracts.Events.UserTaskTypeDataContract value)
            : base(value)
        { }
        /// <summary>
        /// When the node has a value, v2 is parsed with Enum.Parse, which is case-sensitive, so a
        /// name that is not a member throws ArgumentException. For example, a blank v2 gives false
        /// against a set node and true against a null node.
        /// </summary>
        public static bool operator ==(UserTaskTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((Services.Contracts.Events.UserTaskTypeDataContract)Enum.Parse(typeof(Services.Contracts.Events.UserTaskTypeDataContract), v2));
                }

                return false;
            }

            if (string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Returns the exact negation of == for every combination of inputs, and it throws on an
        /// unknown name in the same way.
        /// </summary>
        public static bool operator !=(UserTaskTypeValueNode v1, string v2)
        {

            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((Services.Contracts.Events.UserTaskTypeDataContract)Enum.Parse(typeof(Services.Contracts.Events.UserTaskTypeDataContract), v2));
                }

                return true;
            }

            if (!string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }


        /// <summary>
        /// Both overrides only call the base, so the string operators leave object equality and
        /// hashing unchanged.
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
