using System;
using AlneDex.Services.Community.Contracts.Applications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Applications.Models
{
    /// <summary>
    /// A node that contains a ApplicationName enum value.  
    /// </summary> 
    [Serializable]
    public class ApplicationNameValueNode : EnumValueNodeBase<ApplicationNameDataContract>
    {
        /// <summary>
        /// Constructs a new ApplicationNameValueNode
        /// </summary>
        public ApplicationNameValueNode()
            : base()
        { }

        /// <summary>
        /// Constructs a new ApplicationNameValueNode with an initial value
        /// </summary>
        /// <param name="value">Initial value</param>
        public ApplicationNameValueNode(ApplicationNameDataContract value)
            : base(value)
        { }

        /// <summary>
        /// Allows the comparison of a ApplicationNameValueNode with a string value.
        /// </summary>
        /// <param name="v1">The first ApplicationNameValueNode instance to be compared</param>
        /// <param name="v2">The second ApplicationNameValueNode instance to be compared</param>
        /// <returns>True if the string representation of the value node's value is equal to the provided string. False otherwise.</returns>
        public static bool operator ==(ApplicationNameValueNode v1, string v2)
        {
            // The cast to object makes this a reference null test. Comparing v1 to null directly
            // would call this same operator again and recurse.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse matches names case-sensitively and throws ArgumentException
                        // for text that names no ApplicationNameDataContract member.
                        return v1.Value.Value.Equals((ApplicationNameDataContract)Enum.Parse(typeof(ApplicationNameDataContract), v2));
                    }
                    else
                    {
                        // A node with a value never equals blank text.
                        return false;
                    }

                }
            }
            // A missing node or a node with no value equals null, empty or whitespace text. It is
            // unequal to any other text.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Allows the comparison of a ApplicationNameValueNode with a string value.
        /// </summary>
        /// <param name="v1">The first ApplicationNameValueNode instance to be compared</param>
        /// <param name="v2">The second ApplicationNameValueNode instance to be compared</param>
        /// <returns>True if the string representation of the value node's value is not equal to the provided string. False otherwise.</returns>
        public static bool operator !=(ApplicationNameValueNode v1, string v2)
        {
            // Every branch here gives the opposite of operator ==. Keep the two operators in step
            // when changing either one.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Unknown names throw here too, instead of counting as different.
                        return !(v1.Value.Value.Equals((ApplicationNameDataContract)Enum.Parse(typeof(ApplicationNameDataContract), v2)));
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
        /// <see cref="Object.GetHashCode"/>
        /// </summary>
        public override int GetHashCode()
        {
            // Hashing and Equals stay with EnumValueNodeBase. The string operators never affect
            // them.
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
    /// A collection of ApplicationNameValueNode's 
    /// </summary>
    [Serializable]
    public class ApplicationNameValueNodeCollection : PrimitiveValueNodeCollectionBase<ApplicationNameValueNode, ApplicationNameDataContract?>
    {
        /// <summary>
        /// Constructs a new ApplicationNameValueNodeCollection
        /// </summary>
        public ApplicationNameValueNodeCollection()
            : base()
        {
        }
    }
}
