/*
 * Enum value node for the event search order. It adds == and != operators that compare the node's
 * enum value with an enum member's name given as a string, treating a null node or null Value as
 * equal to a null, empty or whitespace string. Equals and GetHashCode defer to the base, so these
 * string comparisons do not change object equality.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    
    
    [Serializable()]
    public class TSAEventSearchOrderParamValueNode : EnumValueNodeBase<TSAEventSearchOrderParamDataContract>
    {
        public TSAEventSearchOrderParamValueNode()
        {
        }
        public TSAEventSearchOrderParamValueNode(TSAEventSearchOrderParamDataContract value) : 
                base(value)
        {
        }
        /// <summary>
        /// v1 is cast to object so the null test uses reference equality rather than calling this
        /// operator again.
        /// </summary>
        public static bool operator ==(TSAEventSearchOrderParamValueNode v1, string v2)
        {
            bool returnValue = false;
            if ((((object)v1) != null) 
                        && (v1.Value != null))
            {
                // A non-blank v2 that names no enum member makes Enum.Parse throw
                // ArgumentException instead of returning false.
                returnValue = ((!(string.IsNullOrWhiteSpace(v2))) 
                            && (((object)v1.Value).Equals((TSAEventSearchOrderParamDataContract) (Enum.Parse(typeof(TSAEventSearchOrderParamDataContract), v2)))));
            }
            else
            {
                // Example: a null node compared with "" or "  " gives true, and compared with any
                // non-blank text gives false without parsing it.
                returnValue = (string.IsNullOrWhiteSpace(v2));
            }
            return returnValue;
        }
        public static bool operator !=(TSAEventSearchOrderParamValueNode v1, string v2)
        {
            bool returnValue = false;
            if ((((object)v1) != null) 
                        && (v1.Value != null))
            {
                // This is the exact negation of ==. A set value against blank text gives true, and
                // an unknown name throws here as well.
                returnValue = ((string.IsNullOrWhiteSpace(v2)) 
                            || (!(((object)v1.Value).Equals((TSAEventSearchOrderParamDataContract) (Enum.Parse(typeof(TSAEventSearchOrderParamDataContract), v2))))));
            }
            else
            {
                returnValue = (!(string.IsNullOrWhiteSpace(v2)));
            }
            return returnValue;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Object equality still comes from the base, which this string comparison does not use.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
