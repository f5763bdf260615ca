/*
 * Wraps a ContractDetailTypeDataContract enum value in a value node and adds a typed collection of
 * such nodes. Its string operators parse the right-hand string as an enum name and compare it with
 * the stored value. A blank string matches only a null node or a node without a value, and !=
 * always gives the negation of ==.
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
    public class ContractDetailTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractDetailTypeDataContract>
    {
        public ContractDetailTypeValueNode() : base()
        {
        }

        public ContractDetailTypeValueNode(AlneDex.Services.Community.Contracts.Tendering.ContractDetailTypeDataContract value) : base(value)
        {
        }

        /// <summary>
        /// Example: a node holding a member compared with that member's exact name gives true; the
        /// same node compared with "" gives false; a node with no value compared with null gives
        /// true.
        /// </summary>
        public static bool operator ==(ContractDetailTypeValueNode v1, string v2)
        {
            // The cast forces a reference comparison rather than a call into the user-defined !=
            // operator with null as the string.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse throws ArgumentException for unknown text and is
                        // case-sensitive, so an unknown name or a name in the wrong letter case
                        // raises an error rather than returning false.
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailTypeDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // With no node or no value, only a blank v2 counts as equal.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(ContractDetailTypeValueNode v1, string v2)

        {
            // Without the cast, v1 != null would call this operator recursively with null as the
            // string.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailTypeDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // With no node or no value, any non-blank string is unequal.
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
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
    #endregion
    #region ValueNodeCollection Class

    /// <summary>
    /// Typed collection of these nodes over the nullable ContractDetailTypeDataContract, built with
    /// the base's parameterless constructor.
    /// </summary>
    [System.Serializable()]
    public class ContractDetailTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailTypeValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractDetailTypeDataContract>>
    {
        public ContractDetailTypeValueNodeCollection() : base()
        {
        }
    }
    #endregion
}
