using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// <copydoc cref="WhenToTriggerDataContract"/>
	/// </summary>
	[Serializable]
	public class WhenToTriggerValueNode : EnumValueNodeBase<WhenToTriggerDataContract>
	{
        /// <summary>
        /// Constructor
        /// </summary>
        public WhenToTriggerValueNode(){}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value">Value to set</param>
        public WhenToTriggerValueNode(WhenToTriggerDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Determine if two instances have equal value
        /// </summary>
        public static bool operator ==(WhenToTriggerValueNode v1, string v2)
        {
            // A null node and a node without a value are handled alike: they equal only a null,
            // empty or whitespace string. Enum.Parse is case-sensitive and throws
            // ArgumentException when v2 names no member, so an unknown string throws rather than
            // returning false.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((WhenToTriggerDataContract)Enum.Parse(typeof(WhenToTriggerDataContract), v2));
                }
                return false;
            }
            else
            {
                // Empty on both sides counts as equal, so an unset node matches "" or "   ".
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determine if two instances have unequal values
        /// </summary>
        public static bool operator !=(WhenToTriggerValueNode v1, string v2)
        {
            // Must stay the exact inverse of ==, including the throw on an unparseable v2 and
            // treating an unset node and a blank string as equal.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((WhenToTriggerDataContract)Enum.Parse(typeof(WhenToTriggerDataContract), v2));
                }
                return true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Generates a hash for the specified value
        /// </summary>
        public override int GetHashCode()
        {
            // Kept beside the custom operators; hashing and object equality stay the base class's
            // and ignore the string comparison.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determine if the given object is equal to the current instance
        /// </summary>
        public override bool Equals(object obj)
        {
            // Object equality goes by the base only; comparing a node with a string here does not
            // use the parse rule of ==.
            return base.Equals(obj);
        }
	}
}
