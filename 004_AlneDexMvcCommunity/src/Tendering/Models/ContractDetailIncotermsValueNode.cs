using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Value node representing ContractDetailIncotermsDataContract value.
	/// </summary>
    [Serializable()]
    public class ContractDetailIncotermsValueNode : EnumValueNodeBase<ContractDetailIncotermsDataContract>
    {
        /// <summary>
        /// Initializes an empty instance of the <see cref="ContractDetailIncotermsValueNode" /> class.
        /// </summary>
        public ContractDetailIncotermsValueNode() : base()
        {
        }


        /// <summary>
        /// Initializes an instance of the <see cref="ContractDetailIncotermsValueNode" /> class and sets the provided parameters as node's default values.
        /// </summary>
        /// <param name="value">The value to initialize the node with</param>
        public ContractDetailIncotermsValueNode(ContractDetailIncotermsDataContract value) : base(value)
        {
        }


        /// <summary>
        /// Compares the value equality of a <see cref="ContractDetailIncotermsValueNode" /> instance.
        /// </summary>
        /// <param name="v1">A <see cref="ContractDetailIncotermsValueNode" /> instance to compare</param>
        /// <param name="v2">A <see cref="string" /> value of all the options</param>
        /// <returns>Returns true if the value of instance's <see cref="ContractDetailIncotermsDataContract" /> equals the provided <see cref="string" /> value, otherwise false</returns>
        public static Boolean operator ==(ContractDetailIncotermsValueNode v1, String v2)
        {
            // The cast to object checks the reference itself, so this overload is not called
            // again. A node with a null Value is handled the same way as a null node.
            if ((object)v1 != null && v1.Value != null)
            {
                // A blank name never matches a set value. Enum.Parse is case-sensitive and throws
                // ArgumentException for a name it does not know. A numeric string is compared by
                // its number.
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((ContractDetailIncotermsDataContract)Enum.Parse(typeof(ContractDetailIncotermsDataContract), v2));

                else
                    return false;
            }

            // A null or empty node equals only a blank name: null, "" or whitespace.
            if (String.IsNullOrWhiteSpace(v2))
                return true;

            // A null or empty node never equals a non-blank name.
            return false;
        }


        /// <summary>
        /// Gives the exact opposite of == for every input, including throwing on an unknown name.
        /// </summary>
        public static Boolean operator !=(ContractDetailIncotermsValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((ContractDetailIncotermsDataContract)Enum.Parse(typeof(ContractDetailIncotermsDataContract), v2));
                else
                    return true;
            }

            // A null or empty node differs from any non-blank name.
            if (!String.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }


        /// <summary>Serves as a hash function for a particular type.</summary>
        /// <returns>A hash code for the current object.</returns>
        public override Int32 GetHashCode()
        {
            // Kept only to pair with the Equals override. Hashing is left to the base node.
            return base.GetHashCode();
        }


        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        public override Boolean Equals(Object obj)
        {
            // Node-to-object equality is left to the base; the string operators are not used.
            return base.Equals(obj);
        }
    }
}
