/*
 * Holds a ContractDetailPaymentPeriodsDataContract enum value in a value node and adds a typed
 * collection of such nodes. Its two string operators test the node against an enum name and give
 * opposite answers for every input. A null node and a node without a value behave the same: both
 * match only a null, empty or whitespace string.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    #region Using Statements
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Tendering;
    #endregion
    #region ValueNode Class

    [System.Serializable()]
    public class ContractDetailPaymentPeriodsValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentPeriodsDataContract>
    {
        public ContractDetailPaymentPeriodsValueNode() : base()
        {
        }

        public ContractDetailPaymentPeriodsValueNode(AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentPeriodsDataContract value) : base(value)
        {
        }

        /// <summary>
        /// True when v2 names the stored value, or when both sides are empty (a null node or no
        /// value, with v2 null, empty or whitespace). A set value compared with a blank v2 is
        /// false.
        /// </summary>
        public static bool operator ==(ContractDetailPaymentPeriodsValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    // Whitespace counts as blank here, so " " never reaches Enum.Parse, which
                    // would throw for it.
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Numeric text also parses. For example, "3" becomes the enum value 3
                        // whether or not any member has that value, and the comparison goes ahead
                        // on it.
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentPeriodsDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentPeriodsDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(ContractDetailPaymentPeriodsValueNode v1, string v2)

        {
            // The cast makes this a reference test. Writing v1 != null would pick this same
            // operator, with null taken as the string, and it would call itself without end.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentPeriodsDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentPeriodsDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // With no node or no value, the result is unequal only to a non-blank string.
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both overrides defer to the base, so hashing and Equals ignore the string comparison
        /// rules above.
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
    #endregion
    #region ValueNodeCollection Class

    [System.Serializable()]
    public class ContractDetailPaymentPeriodsValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailPaymentPeriodsValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentPeriodsDataContract>>
    {
        public ContractDetailPaymentPeriodsValueNodeCollection() : base()
        {
        }
    }
    #endregion
}
