/*
 * Wraps a ContractDetailBillingAddressOptionsDataContract enum value in a tree value node so it
 * can be compared directly with a string holding an enum member name. A node with no value counts
 * as equal to a null or whitespace string, and Equals(object) and GetHashCode are left to the base
 * class.
 */
using System;
using System.Web.UI;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractDetailBillingAddressOptionsValueNode : EnumValueNodeBase<ContractDetailBillingAddressOptionsDataContract>
    {
        public ContractDetailBillingAddressOptionsValueNode()
            : base()
        {
        }

        public ContractDetailBillingAddressOptionsValueNode(ContractDetailBillingAddressOptionsDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Equal when the stored enum equals v2 as parsed by Enum.Parse, or when the node or its
        /// value is null and v2 is blank. A set value compared with a blank string is unequal, and
        /// a non-blank v2 that names no member makes Enum.Parse throw instead of returning false.
        /// </summary>
        public static bool operator ==(ContractDetailBillingAddressOptionsValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals((ContractDetailBillingAddressOptionsDataContract)Enum.Parse(typeof(ContractDetailBillingAddressOptionsDataContract), v2));
                    }
                    return false;
                }
            }
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gives exactly the negation of == for every combination of null node, missing value and
        /// blank or non-blank string, and parses v2 the same way.
        /// </summary>
        public static bool operator !=(ContractDetailBillingAddressOptionsValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((ContractDetailBillingAddressOptionsDataContract)Enum.Parse(typeof(ContractDetailBillingAddressOptionsDataContract), v2));
                    }
                    return true;
                }
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both overrides defer to the base, so the string operators above have no effect on
        /// Equals(object) or hashing.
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
