/*
 * A value node holding a SocialStratumTypeDataContract enum, with operators that compare it to a
 * member name given as a string, plus a matching collection type. A null node, a node without a
 * value and a blank string all count as empty, and two empty sides compare equal.
 */
using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class SocialStratumTypeValueNode : EnumValueNodeBase<SocialStratumTypeDataContract>
    {
        public SocialStratumTypeValueNode()
        {
        }
        public SocialStratumTypeValueNode(SocialStratumTypeDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// The string is parsed with Enum.Parse, which is case-sensitive and throws
        /// ArgumentException for a name that is not a member. For example, a node with no value
        /// equals "" or null, but a node with a value never equals a blank string.
        /// </summary>
        public static bool operator ==(SocialStratumTypeValueNode v1, string v2)
        {
            // The cast to object makes this a reference check, instead of a call back into these
            // operators.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((SocialStratumTypeDataContract)Enum.Parse(typeof(SocialStratumTypeDataContract), v2));
                else
                    return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Returns the exact negation of == for every combination of inputs, and it throws in the
        /// same parse cases.
        /// </summary>
        public static bool operator !=(SocialStratumTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((SocialStratumTypeDataContract)Enum.Parse(typeof(SocialStratumTypeDataContract), v2));
                else
                    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// These are overridden only because == and != are defined. Both defer to the base, so the
        /// string operators have no effect on hash-based lookups.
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
    public class SocialStratumTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SocialStratumTypeValueNode, SocialStratumTypeDataContract?>
    {
        public SocialStratumTypeValueNodeCollection()
        {
        }
    }
}
