/*
 * Serializable value node around a WarrantyTypeDataContract value, with == and != against a
 * string. A non-blank string is parsed with Enum.Parse and compared with the node's value. A null
 * node or a node without a value is treated as empty and matches only a null, empty or whitespace
 * string. Equals(object) and GetHashCode defer to the base, so they ignore these string rules.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.DataContracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class WarrantyTypeValueNode : EnumValueNodeBase<WarrantyTypeDataContract>
    {
        public WarrantyTypeValueNode() : base()
        {
        }

        public WarrantyTypeValueNode(WarrantyTypeDataContract value) : base(value)
        {
        }
        /// <summary>
        /// Trace: a node with a value against null returns false without parsing, and a null node
        /// against "" returns true. ReferenceEquals keeps the null test from re-entering this
        /// operator.
        /// </summary>
        public static bool operator ==(WarrantyTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // A string that is not a member name or number makes Enum.Parse throw
                    // ArgumentException, and case must match.
                    return (v1.Value.Value).Equals((WarrantyTypeDataContract)Enum.Parse(typeof(WarrantyTypeDataContract), v2));
                }
                return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Mirrors ==, so for any pair exactly one of the two operators is true.
        /// </summary>
        public static bool operator !=(WarrantyTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !(v1.Value.Value).Equals((WarrantyTypeDataContract)Enum.Parse(typeof(WarrantyTypeDataContract), v2));
                }
                return true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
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
}
