/*
 * Value node for the delivered-envelope action enumeration, with equality operators that compare a
 * node against a member name given as a string. Both operators treat a null node and a node whose
 * Value is null the same way. They also treat a null, empty or whitespace string as no value. The
 * two operators agree case by case, so in every case that returns, != gives the negation of ==.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Xml.Schema;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable()]
    public class ContractNoticeDeliveredEnvelopeActionValueNode : EnumValueNodeBase<ContractNoticeDeliveredEnvelopeActionDataContract>
    {
        /// <summary>
        /// Case by case: if both sides have no value the result is true, and if exactly one side
        /// has no value it is false. Otherwise the string is parsed to an action and compared with
        /// the held action, so a node holding the parsed member compares equal to its name.
        /// </summary>
        public static bool operator ==(ContractNoticeDeliveredEnvelopeActionValueNode v1, String v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Value is nullable here, and the outer check guarantees it is set before
                    // .Value is read. Enum.Parse is case-sensitive in this overload and throws
                    // ArgumentException for a string that names no member. An unknown name
                    // therefore throws instead of returning false, and a numeric string parses to
                    // the member with that underlying value.
                    return v1.Value.Value.Equals((ContractNoticeDeliveredEnvelopeActionDataContract)Enum.Parse(typeof(ContractNoticeDeliveredEnvelopeActionDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
            
        /// <summary>
        /// Mirrors == branch for branch, so the same null, whitespace and parse rules, and the same
        /// exception for an unknown name, apply here.
        /// </summary>
        public static bool operator !=(ContractNoticeDeliveredEnvelopeActionValueNode v1, String v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ContractNoticeDeliveredEnvelopeActionDataContract)Enum.Parse(typeof(ContractNoticeDeliveredEnvelopeActionDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
            
            

        public ContractNoticeDeliveredEnvelopeActionValueNode(): base()
        {
        }
        
        public ContractNoticeDeliveredEnvelopeActionValueNode(ContractNoticeDeliveredEnvelopeActionDataContract value): base(value)
        {
        }
            
        /// <summary>
        /// Both overrides only defer to the base, so Equals(object) and hashing ignore the string
        /// comparison that the operators above perform.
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

    /// <summary>
    /// Collection of these nodes, typed with the nullable action as the item value, so an item may
    /// hold no action.
    /// </summary>
    [Serializable()]
    public class ContractNoticeDeliveredEnvelopeActionValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractNoticeDeliveredEnvelopeActionValueNode, ContractNoticeDeliveredEnvelopeActionDataContract?>
    {
        public ContractNoticeDeliveredEnvelopeActionValueNodeCollection()
        {

        }
    }
}
