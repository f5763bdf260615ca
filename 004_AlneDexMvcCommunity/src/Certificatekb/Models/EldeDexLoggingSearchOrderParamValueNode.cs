/*
 * Wraps the EldeDexLoggingSearchOrderParamDataContract enum as a tree value node that can be
 * compared directly with a string, and adds a collection type for lists of such nodes. The
 * comparison operators parse the string into the enum. A null node, a node with no value and a
 * null, empty or whitespace string all count as the same empty state. Equals and GetHashCode keep
 * the base behaviour and take no part in the string comparison.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts.Certificatekb;


    [Serializable]
    public class EldeDexLoggingSearchOrderParamValueNode : EnumValueNodeBase<EldeDexLoggingSearchOrderParamDataContract>
    {
        public EldeDexLoggingSearchOrderParamValueNode() : base() { }

        public EldeDexLoggingSearchOrderParamValueNode(EldeDexLoggingSearchOrderParamDataContract value)
            : base(value)
        { }

        /// <summary>
        /// Example: a node whose value equals the parsed v2 gives true, and a null node or a node
        /// without a value compared with "  " gives true. A node with a value compared with null
        /// gives false. Enum.Parse here is case-sensitive and throws ArgumentException when v2
        /// names no member, so callers must pass a valid member name or number.
        /// </summary>
        public static bool operator ==(EldeDexLoggingSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((EldeDexLoggingSearchOrderParamDataContract)Enum.Parse(typeof(EldeDexLoggingSearchOrderParamDataContract), v2));
                    else
                        return false;
                }
                else if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Each branch is the exact negation of the matching branch in ==, including the Enum.Parse
        /// throw for an unknown name, so a != b always equals !(a == b).
        /// </summary>
        public static bool operator !=(EldeDexLoggingSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((EldeDexLoggingSearchOrderParamDataContract)Enum.Parse(typeof(EldeDexLoggingSearchOrderParamDataContract), v2));
                    else
                        return true;
                }
                else if (!string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return true;
                else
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

    /// <summary>
    /// The items hold the nullable enum, which matches the HasValue checks in the operators above.
    /// </summary>
    [Serializable]
    public class EldeDexLoggingSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<EldeDexLoggingSearchOrderParamValueNode, EldeDexLoggingSearchOrderParamDataContract?>
    {
    }
}
