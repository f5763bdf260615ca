/*
 * Wraps an optional EventRecipientsDataContract value in a serializable tree-model node and
 * compares it with an enum member name given as a string; a missing node or value equals a null or
 * whitespace string.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable]
    public class EventRecipientsValueNode : EnumValueNodeBase<EventRecipientsDataContract>
    {
        public EventRecipientsValueNode() { }
        public EventRecipientsValueNode(EventRecipientsDataContract value) : base(value){ }

        public static bool operator == (EventRecipientsValueNode v1, string v2)
        {
            // Casting to object forces a reference null check; without it the null literal could
            // bind to this string operator and recurse.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((EventRecipientsDataContract)Enum.Parse(typeof(EventRecipientsDataContract), v2));
                return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        public static bool operator != (EventRecipientsValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((EventRecipientsDataContract)Enum.Parse(typeof(EventRecipientsDataContract), v2));
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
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
}
