/*
 * Stores a ContractDetailStandardDeliveryConditionsDataContract enum value in a value node and
 * adds a typed collection of such nodes. Comparing a node with a string parses the string as an
 * enum name and checks it against the stored value, and != is the exact negation of ==. Equals and
 * GetHashCode stay with the base class, so the string operators shape only == and != with a string
 * operand.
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
    public class ContractDetailStandardDeliveryConditionsValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract>
    {
        public ContractDetailStandardDeliveryConditionsValueNode() : base()
        {
        }

        public ContractDetailStandardDeliveryConditionsValueNode(AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract value) : base(value)
        {
        }

        /// <summary>
        /// A null node and a node with a null Value are treated alike. Either one equals null, ""
        /// or whitespace, and equals nothing else.
        /// </summary>
        public static bool operator ==(ContractDetailStandardDeliveryConditionsValueNode v1, string v2)
        {
            // The cast keeps this a reference check. v1 != null would convert null to a string and
            // call the user-defined != operator.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    // A blank check comes first because Enum.Parse throws for a null, empty or
                    // whitespace-only string.
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse matches names case-sensitively and also accepts numeric text.
                        // For example, "0" yields the zero value of the enum even if no member is
                        // named for it; any other unrecognised text throws ArgumentException.
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // Trace: a node with no value compared with "  " reaches this point and returns true,
            // while the same node compared with a member name returns false.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same branches as ==, with each result inverted, so the two operators never agree on any
        /// input.
        /// </summary>
        public static bool operator !=(ContractDetailStandardDeliveryConditionsValueNode v1, string v2)

        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract), v2));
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
        /// Delegates to the base. The string operators above do not enter into hashing.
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
    /// Collection of these nodes whose item value is a nullable
    /// ContractDetailStandardDeliveryConditionsDataContract, using the base's parameterless
    /// constructor.
    /// </summary>
    [System.Serializable()]
    public class ContractDetailStandardDeliveryConditionsValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailStandardDeliveryConditionsValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract>>
    {
        public ContractDetailStandardDeliveryConditionsValueNodeCollection() : base()
        {
        }
    }
    #endregion
}
