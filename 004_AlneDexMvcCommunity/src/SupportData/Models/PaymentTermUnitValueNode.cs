using System;
using ServicesContractsSupportData = AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// The node value class for the enum PaymentTermUnitDataContract. 
    /// </summary>
    [Serializable]
    public class PaymentTermUnitValueNode : EnumValueNodeBase<ServicesContractsSupportData.PaymentTermUnitDataContract>
    {
        /// <summary>
        /// Default contstructor for node
        /// </summary>
        public PaymentTermUnitValueNode()
            : base()
        { }

        /// <summary>
        /// Constructor with model value
        /// </summary>
        public PaymentTermUnitValueNode(AlneDex.Services.Community.Contracts.SupportData.PaymentTermUnitDataContract value)
            : base(value)
        { }

        /// <summary>
        /// Compares the node value with a string
        /// </summary>
        public static bool operator ==(PaymentTermUnitValueNode v1, string v2)
        {
            // The cast to object uses reference comparison and avoids calling this operator again
            // on null.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                // Null or whitespace text never equals a set value.
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive and throws on text that names no member, so
                    // unknown text raises an exception instead of returning false.
                    return v1.Value.Value.Equals(((ServicesContractsSupportData.PaymentTermUnitDataContract)Enum.Parse(typeof(ServicesContractsSupportData.PaymentTermUnitDataContract), v2)));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // A null node or an empty value matches only null or whitespace text.
                if (String.IsNullOrWhiteSpace(v2))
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
        /// Compares the node value with a string
        /// </summary>
        public static bool operator !=(PaymentTermUnitValueNode v1, string v2)
        {
            // This operator must give the exact negation of == for every input; the two are kept
            // in step by hand.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals(((ServicesContractsSupportData.PaymentTermUnitDataContract)Enum.Parse(typeof(ServicesContractsSupportData.PaymentTermUnitDataContract), v2)));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // A null node or an empty value differs from any text that is not blank.
                if (!String.IsNullOrWhiteSpace(v2))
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
        /// Uses the NodeBase.GetHashCode function.
        /// </summary>
        public override int GetHashCode()
        {
            // Overridden only because the operators are defined; behaviour is left to the base
            // class.
            return base.GetHashCode();
        }

        /// <summary>
        /// Uses the NodeBase.Equals function.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    
    /// <summary>
    /// The node collection value node class for the enum PaymentTermUnitDataContract. 
    /// </summary>
    [Serializable]
    public class PaymentTermUnitValueNodeCollection : PrimitiveValueNodeCollectionBase<PaymentTermUnitValueNode, AlneDex.Services.Community.Contracts.SupportData.PaymentTermUnitDataContract?>
    {
    }
}
