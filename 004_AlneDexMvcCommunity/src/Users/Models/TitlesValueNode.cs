/*
 * A value node holding a TitlesDataContract enum, with == and != operators that compare it to a
 * member name given as a string, plus a collection of such nodes. A null node, a node without a
 * value and a blank string are all treated as empty, and an empty side equals only another empty
 * side.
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
    public class TitlesValueNode : EnumValueNodeBase<TitlesDataContract>
    {
        public TitlesValueNode()
        {
        }
        public TitlesValueNode(TitlesDataContract value)
            : base(value)
        {
        }

        public static bool operator ==(TitlesValueNode v1, string v2)
        {
            // The object cast keeps this a reference null check rather than a recursive call to
            // this operator.
            if ((object)v1 != null && v1.Value != null)
            {
                // Enum.Parse is case-sensitive and throws ArgumentException when v2 names no
                // TitlesDataContract member. A numeric string is parsed as the underlying value.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((TitlesDataContract)Enum.Parse(typeof(TitlesDataContract), v2));
                else
                    return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Mirrors == with every result inverted. For example, a null node against " " gives false,
        /// and a valued node against null gives true.
        /// </summary>
        public static bool operator !=(TitlesValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((TitlesDataContract)Enum.Parse(typeof(TitlesDataContract), v2));
                else
                    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Both overrides defer to the base, so equality used by collections and dictionaries
        /// ignores the string operators.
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
    public class TitlesValueNodeCollection : PrimitiveValueNodeCollectionBase<TitlesValueNode, TitlesDataContract?>
    {
        public TitlesValueNodeCollection()
        {
        }
    }
}
