using System;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// A node that contains a SupplierSearchFor enum value.  
    /// </summary> 
    [Serializable]
    public class SupplierSearchForValueNode : EnumValueNodeBase<SupplierSearchForDataContract>
    {
        /// <summary>
        /// Constructs a new SupplierSearchForValueNode
        /// </summary>
        public SupplierSearchForValueNode()
            : base()
        { }

        /// <summary>
        /// Constructs a new SupplierSearchForValueNode with an initial value
        /// </summary>
        /// <param name="value">Initial value</param>
        public SupplierSearchForValueNode(SupplierSearchForDataContract value)
            : base(value)
        { }

        /// <summary>
        /// Allows the comparison of a SupplierSearchForValueNode with a string value.
        /// </summary>
        /// <param name="v1">The first SupplierSearchForValueNode instance to be compared</param>
        /// <param name="v2">The second SupplierSearchForValueNode instance to be compared</param>
        /// <returns>True if the string representation of the value node's value is equal to the provided string. False otherwise.</returns>
        public static bool operator ==(SupplierSearchForValueNode v1, string v2)
        {
            // The cast to object makes this a reference null test. Comparing v1 to null directly
            // would call this same operator again and recurse.
            if ((object)v1 != null)
            {
                // A node can exist while holding no enum value. That case falls through to the
                // empty-string test below, so it counts the same as a missing node.
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse matches names case-sensitively and throws ArgumentException
                        // for text that names no member. Callers must pass a valid member name or
                        // a numeric string.
                        return v1.Value.Value.Equals((SupplierSearchForDataContract)Enum.Parse(typeof(SupplierSearchForDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }

                }
            }
            // A missing node or a node with no value equals null, empty or whitespace text. For
            // example, a null node compared with "  " is true.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Allows the comparison of a SupplierSearchForValueNode with a string value.
        /// </summary>
        /// <param name="v1">The first SupplierSearchForValueNode instance to be compared</param>
        /// <param name="v2">The second SupplierSearchForValueNode instance to be compared</param>
        /// <returns>True if the string representation of the value node's value is not equal to the provided string. False otherwise.</returns>
        public static bool operator !=(SupplierSearchForValueNode v1, string v2)
        {
            // Every branch here gives the opposite of operator ==, so a != b is always !(a == b).
            // Keep the two operators in step when changing either one.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Unknown member names throw here as well, so != does not return true for
                        // text that fails to parse.
                        return !(v1.Value.Value.Equals((SupplierSearchForDataContract)Enum.Parse(typeof(SupplierSearchForDataContract), v2)));
                    }
                    else
                    {
                        return true;
                    }

                }
            }
            // With no value, any non-blank text counts as different and blank text counts as
            // equal.
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// <see cref="Object.GetHashCode"/>
        /// </summary>        
        public override int GetHashCode()
        {
            // This is overridden only to sit beside the custom operators. Hashing and Equals stay
            // with EnumValueNodeBase, and the string operators never affect them.
            return base.GetHashCode();
        }

        /// <summary>
        /// <see cref="Object.Equals(Object)"/>
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// A collection of SupplierSearchForValueNode's 
    /// </summary>
    [Serializable]
    public class SupplierSearchForValueNodeCollection : PrimitiveValueNodeCollectionBase<SupplierSearchForValueNode, SupplierSearchForDataContract?>
    {
        /// <summary>
        /// Constructs a new SupplierSearchForValueNodeCollection
        /// </summary>
        public SupplierSearchForValueNodeCollection()
            : base()
        {
        }
    }
}
