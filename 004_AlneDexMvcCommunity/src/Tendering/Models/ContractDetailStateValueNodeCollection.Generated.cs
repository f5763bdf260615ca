/*
 * Wraps a ContractDetailStateDataContract enum value in a value node and adds a typed collection
 * of such nodes. The == and != operators let a node be compared with a string naming an enum
 * member. They treat "no node or no value" and "blank string" as equal, and they throw when a
 * non-blank string is not a valid enum name.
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
    public class ContractDetailStateValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractDetailStateDataContract>
    {
        public ContractDetailStateValueNode() : base()
        {
        }

        public ContractDetailStateValueNode(AlneDex.Services.Community.Contracts.Tendering.ContractDetailStateDataContract value) : base(value)
        {
        }

        /// <summary>
        /// Returns the parsed comparison only when both the value and v2 are present. Otherwise it
        /// returns true only when both are absent, with v2 counted absent when null, empty or
        /// whitespace.
        /// </summary>
        public static bool operator ==(ContractDetailStateValueNode v1, string v2)
        {
            // A reference check through object. A plain v1 != null would route null into the
            // string overload of != instead.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive. Text that is neither a member name nor a
                        // number throws ArgumentException out of this operator.
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailStateDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailStateDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // The node is null or empty at this point, so equality holds just for a blank v2.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each branch returns the opposite of the matching branch in ==.
        /// </summary>
        public static bool operator !=(ContractDetailStateValueNode v1, string v2)

        {
            // Here v1 != null would pick this very operator, with null as the string, and recurse
            // indefinitely, so the cast to object is required.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailStateDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailStateDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both overrides keep base behaviour. Object equality and hashing are unaffected by the
        /// string operators.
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

    /// <summary>
    /// Typed collection of these nodes, each holding a nullable ContractDetailStateDataContract.
    /// </summary>
    [System.Serializable()]
    public class ContractDetailStateValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailStateValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractDetailStateDataContract>>
    {
        public ContractDetailStateValueNodeCollection() : base()
        {
        }
    }
    #endregion
}
