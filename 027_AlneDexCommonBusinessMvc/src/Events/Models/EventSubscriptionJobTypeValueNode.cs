namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.CommonBusiness.Services.Contracts.Events;

    /// <summary>
    /// Class EventSubscriptionJobTypeValueNode.
    /// </summary>
    /// <seealso cref="T:Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase{AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract}" />
    [Serializable]
    public class EventSubscriptionJobTypeValueNode : EnumValueNodeBase<EventSubscriptionJobTypeDataContract>
    {
        /// <summary>Initializes a new instance of the <see cref="T:AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNode" /> class.</summary>
        public EventSubscriptionJobTypeValueNode()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="T:AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNode" /> class.</summary>
        /// <param name="value">The value.</param>
        public EventSubscriptionJobTypeValueNode(EventSubscriptionJobTypeDataContract value) : base(value)
        {
        }

        /// <summary>Implements the ==.</summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(EventSubscriptionJobTypeValueNode v1, string v2)
        {
            // True when both sides hold the same job type, or when the node or its value is null
            // and the text is null or whitespace. Text that is not a member name or number of the
            // enum makes Enum.Parse throw rather than return false; parsing is case sensitive.
            var result = ((object)v1 != null && v1.Value != null && !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((EventSubscriptionJobTypeDataContract)Enum.Parse(typeof(EventSubscriptionJobTypeDataContract), v2))) ||
                (((object)v1 == null || v1.Value == null) && string.IsNullOrWhiteSpace(v2));

            // A null node compared with "" or "  " gives true, and with any other text gives
            // false.
            return result;
        }

        /// <summary>Implements the !=.</summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(EventSubscriptionJobTypeValueNode v1, string v2)
        {
            // Negation of the string comparison, so it throws on the same unparsable text.
            return !(v1 == v2);
        }

        /// <summary>Gets the hash code.</summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            // Kept together with the Equals override because the string operators are defined;
            // behaviour is the base class's.
            return base.GetHashCode();
        }

        /// <summary>Equalses the specified object.</summary>
        /// <param name="obj">The object.</param>
        /// <returns>The result of the Equals.</returns>
        public override bool Equals(object obj)
        {
            // Object equality is the base class's and is unrelated to the string comparison
            // operators.
            return base.Equals(obj);
        }
    }
}
