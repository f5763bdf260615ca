/*
 * Wraps a ContractDetailPaymentMethodsDataContract enum value in a value node and adds a typed
 * collection of such nodes. The node's == and != operators compare it with a string that holds an
 * enum name, and they count a missing value and a blank string as a match. Equals and GetHashCode
 * keep the base behaviour, so these string rules never touch equality between objects.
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
    public class ContractDetailPaymentMethodsValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentMethodsDataContract>
    {
        public ContractDetailPaymentMethodsValueNode() : base()
        {
        }

        public ContractDetailPaymentMethodsValueNode(AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentMethodsDataContract value) : base(value)
        {
        }

        public static bool operator ==(ContractDetailPaymentMethodsValueNode v1, string v2)
        {
            // Casting to object forces a reference test. A plain v1 != null would bind null to the
            // string parameter and run the user-defined != operator instead of checking the
            // reference.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive and throws ArgumentException for a string
                        // that is neither a member name nor a number. An unknown name therefore
                        // raises an exception instead of returning false.
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentMethodsDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentMethodsDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // Reached when the node is null or holds no value. It then matches only a blank v2, so
            // "" or "  " gives true and any enum name gives false.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirrors == case by case, so a != b always gives the opposite of a == b for the same
        /// arguments, including the exception on an unparsable name.
        /// </summary>
        public static bool operator !=(ContractDetailPaymentMethodsValueNode v1, string v2)

        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentMethodsDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentMethodsDataContract), v2));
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
    /// Collection of these nodes whose primitive item type is the nullable enum, built through the
    /// base's parameterless constructor.
    /// </summary>
    [System.Serializable()]
    public class ContractDetailPaymentMethodsValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailPaymentMethodsValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractDetailPaymentMethodsDataContract>>
    {
        public ContractDetailPaymentMethodsValueNodeCollection() : base()
        {
        }
    }
    #endregion
}
