/*
 * Wraps the sort-order enum as a tree value node and lets code compare a node directly with an
 * enum name given as a string. An empty node and a null or whitespace string count as equal.
 * Otherwise the string is parsed into the enum and compared with the held value.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [System.SerializableAttribute()]
    public class OpportunitiesWidgetIndexedSearchOrderParamValueNode : EnumValueNodeBase<OpportunitiesWidgetIndexedSearchOrderParamDataContract>
    {
        public OpportunitiesWidgetIndexedSearchOrderParamValueNode()
        {
        }

        public OpportunitiesWidgetIndexedSearchOrderParamValueNode(OpportunitiesWidgetIndexedSearchOrderParamDataContract value) : base(value)
        {
        }

        /// <summary>
        /// ValueNode equality overloads
        /// </summary>
        public static bool operator ==(OpportunitiesWidgetIndexedSearchOrderParamValueNode v1, string v2)
        {
            // An empty node (null reference or null Value) is equal only to a null, empty or
            // whitespace string. A node with a value is unequal to a blank string. Otherwise
            // Enum.Parse converts the text case-sensitively and the two values are compared; a
            // name not in the enum makes Enum.Parse throw ArgumentException instead of returning
            // false.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((OpportunitiesWidgetIndexedSearchOrderParamDataContract)Enum.Parse(typeof(OpportunitiesWidgetIndexedSearchOrderParamDataContract), v2));
                }
                return false;
            }
            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// ValueNode not equal overloads
        /// </summary>
        public static bool operator !=(OpportunitiesWidgetIndexedSearchOrderParamValueNode v1, string v2)
        {
            // Exact negation of ==, including the throw on an unknown name, so v != s always
            // equals !(v == s).
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((OpportunitiesWidgetIndexedSearchOrderParamDataContract)Enum.Parse(typeof(OpportunitiesWidgetIndexedSearchOrderParamDataContract), v2));
                }
                return true;
            }
            return !string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Overridden, has to be overridden because == and != operators are overriden
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Overridden, has to be overridden because == and != operators are overriden
        /// </summary>
        public override bool Equals(object obj)
        {
            // Object equality stays with the base and does not use the string parsing above.
            return base.Equals(obj);
        }
    }
}
