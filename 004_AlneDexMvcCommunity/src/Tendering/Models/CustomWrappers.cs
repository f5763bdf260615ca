/*
 * Wraps the ContractNoticeTypeDataContract enum in a tree value node that can be compared directly
 * with a string holding an enum name, plus a collection type for lists of such nodes.
 */
using System;
using System.Web;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticeTypeValueNode : EnumValueNodeBase<ContractNoticeTypeDataContract>
    {
        public ContractNoticeTypeValueNode() { }
        public ContractNoticeTypeValueNode(ContractNoticeTypeDataContract value) : base(value) { }

        // Comparision operators

        public static bool operator ==(ContractNoticeTypeValueNode v1, string v2)
        {
            // The object cast forces a reference check. Comparing the node with null directly
            // would resolve to this same string operator and recurse.
            if ((object)v1 != null && v1.Value != null)
            {
                // A set value is compared with the string parsed by Enum.Parse, which throws
                // ArgumentException on an unmatched name. A missing node or value equals only a
                // null or blank string, and != is the exact negation in every case.
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((ContractNoticeTypeDataContract)Enum.Parse(typeof(ContractNoticeTypeDataContract), v2));
                return false;
            }
            if (String.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        public static bool operator !=(ContractNoticeTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((ContractNoticeTypeDataContract)Enum.Parse(typeof(ContractNoticeTypeDataContract), v2));
                return true;
            }
            if (!String.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// These defer to the base, so the string operators leave node-to-node equality unchanged.
        /// </summary>
        public override bool Equals(object obj) { return base.Equals(obj); }
    }



    [Serializable]
    public class ContractNoticeTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractNoticeTypeValueNode, ContractNoticeTypeDataContract?>
    {
        public ContractNoticeTypeValueNodeCollection() : base() { }
    }
   
}
