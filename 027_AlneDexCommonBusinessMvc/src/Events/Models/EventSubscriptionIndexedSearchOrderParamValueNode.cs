/*
 * Wraps the indexed-search order parameter enum in a tree value node and adds a collection type
 * for such nodes. The node can be compared with a string: the string is parsed into the enum with
 * Enum.Parse and compared with the node's value. A null node, or a node without a value, counts as
 * equal to a null, empty or whitespace string. Equals and GetHashCode defer to the base, so object
 * equality stays as the base class defines it.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable]
    public class EventSubscriptionIndexedSearchOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract>
    {
        public EventSubscriptionIndexedSearchOrderParamValueNode() : base()
        {
        }

        public EventSubscriptionIndexedSearchOrderParamValueNode(Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract value) : base(value)
        {

        }

        #region Operator Overloading

        #region Comparison

        /// <summary>
        /// For example, a node holding a value equals the string of that member's name and does not
        /// equal another member's name. Enum.Parse is case-sensitive in this overload and throws
        /// ArgumentException for text that matches no member name or number.
        /// </summary>
        public static bool operator ==(EventSubscriptionIndexedSearchOrderParamValueNode v1, string v2)
        {
            // The cast to object makes the null test a reference check, so it does not call this
            // operator again and recurse.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((EventSubscriptionIndexedSearchOrderParamDataContract)Enum.Parse(typeof(EventSubscriptionIndexedSearchOrderParamDataContract), v2));
                else
                    return false;
            }

            // This line is reached only when the node is null or has no value. Such a node equals
            // a blank string and nothing else.
            return string.IsNullOrWhiteSpace(v2) ? true : false;
        }

        /// <summary>
        /// Mirrors == case by case, including the same Enum.Parse exception for text that cannot be
        /// parsed.
        /// </summary>
        public static bool operator !=(EventSubscriptionIndexedSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((EventSubscriptionIndexedSearchOrderParamDataContract)Enum.Parse(typeof(EventSubscriptionIndexedSearchOrderParamDataContract), v2));
                else
                    return true;
            }

            // A null or valueless node differs from every non-blank string and matches blank ones.
            return !string.IsNullOrWhiteSpace(v2) ? true : false;
        }

        /// <summary>
        /// Overridden together with Equals because the class defines ==. Both simply keep the base
        /// behavior.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion Comparison      

        #endregion Operator Overloading
    }

    /// <summary>
    /// Collection of order-parameter nodes. Its element value type is the nullable enum, which
    /// matches the Value.HasValue checks in the operators above.
    /// </summary>
    [Serializable]
    public class EventSubscriptionIndexedSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<EventSubscriptionIndexedSearchOrderParamValueNode, EventSubscriptionIndexedSearchOrderParamDataContract?>
    {
    }
}
#pragma warning restore 1591
