/*
 * Wraps a ContractDetailPaymentTermsDataContract enum value in a value node and adds a typed
 * collection of such nodes. The == and != operators take a string on the right and parse it as an
 * enum name before they compare it with the stored value. Blank strings are handled before
 * parsing: they match only a node that is null or has no value.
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
    public class ContractDetailPaymentTermsValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentTermsDataContract>
    {
        public ContractDetailPaymentTermsValueNode() : base()
        {
        }

        public ContractDetailPaymentTermsValueNode(AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentTermsDataContract value) : base(value)
        {
        }

        /// <summary>
        /// Result table: if the value is set and v2 is a name, the parsed value is compared; if the
        /// value is set and v2 is blank, the result is false; if there is no node or no value and
        /// v2 is blank, the result is true; otherwise it is false.
        /// </summary>
        public static bool operator ==(ContractDetailPaymentTermsValueNode v1, string v2)
        {
            // Casting to object avoids binding null to the string parameter, which would run this
            // type's own != operator instead of a reference check.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // An unknown or misspelt name, or a name in the wrong letter case, makes
                        // Enum.Parse throw ArgumentException rather than yield false.
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentTermsDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentTermsDataContract), v2));
                    }
                    else
                    {
                        // A set value never equals a blank string. For example, a node holding any
                        // member compared with "" returns false.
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

        public static bool operator !=(ContractDetailPaymentTermsValueNode v1, string v2)

        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentTermsDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentTermsDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // The node is missing or empty here, so any non-blank string counts as different.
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
    /// Typed collection whose items are these nodes, each carrying a nullable
    /// ContractDetailPaymentTermsDataContract.
    /// </summary>
    [System.Serializable()]
    public class ContractDetailPaymentTermsValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailPaymentTermsValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentTermsDataContract>>
    {
        public ContractDetailPaymentTermsValueNodeCollection() : base()
        {
        }
    }
    #endregion
}
