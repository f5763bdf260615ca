using System;

using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Util;

using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Core;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// <para> Value node for an event subscription attachment property type</para>
    /// </summary>
    [Serializable]
    public class EventSubscriptionAttachmentPropertyTypeValueNode : EnumValueNodeBase<EventSubscriptionAttachmentPropertyTypeDataContract>
    {
        public EventSubscriptionAttachmentPropertyTypeValueNode(){}

		public EventSubscriptionAttachmentPropertyTypeValueNode(EventSubscriptionAttachmentPropertyTypeDataContract value) : base(value){}

        /// <summary>
		/// Defines the equality operator for this Value Node and a string.
		/// </summary>
		/// <param name="v1">String to compare.</param>
		/// <param name="v2">this Value Node to compare.</param>
		/// <returns> TRUE if the comparison succeeds, otherwise FALSE.</returns>
        public static bool operator==(EventSubscriptionAttachmentPropertyTypeValueNode v1, string v2)
		{
			// A null node and a node whose Value is null are treated alike: both equal only a
			// null, empty or whitespace string.
			if (v1 != null && v1.Value != null)
            {
			    // Enum.Parse throws on a non-empty string that names no member of the enum, so
			    // such input raises an exception instead of returning false.
			    if(!String.IsNullOrWhiteSpace(v2))
				    return v1.Value.Value.Equals((EventSubscriptionAttachmentPropertyTypeDataContract)Enum.Parse(typeof(EventSubscriptionAttachmentPropertyTypeDataContract),v2));
                // A node holding a value never equals a blank string.
                return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
            }
            return false;
		}
		
		/// <summary>
		/// Defines the inequality operator for this Value Node and a string.
		/// </summary>
		/// <param name="v1">String to compare.</param>
		/// <param name="v2">this Value Node to compare.</param>
		/// <returns> TRUE if the comparison succeeds, otherwise FALSE.</returns>
		public static bool operator!=(EventSubscriptionAttachmentPropertyTypeValueNode v1, string v2)
		{
			// Kept as the exact negation of operator== for every input, including the null and
			// blank cases.
			if ((object)v1 != null && v1.Value != null)
            {
			    if(!String.IsNullOrWhiteSpace(v2))
				    return !v1.Value.Value.Equals((EventSubscriptionAttachmentPropertyTypeDataContract)Enum.Parse(typeof(EventSubscriptionAttachmentPropertyTypeDataContract), v2));
                // A node with a value is always unequal to a blank string.
                return true;
            }
            else
            {
                // An empty node differs only from a non-blank string; blank strings count as
                // equal.
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the current instance hash code.
        /// </summary>
        /// <returns>Hash code of the instance.</returns>
        public override int GetHashCode()
        {
            // Overridden only because == is defined; hashing and Equals stay those of the base
            // node, so the string operators do not affect dictionary or collection lookups.
            return base.GetHashCode();
        }

		/// <summary>
        /// Gets a value indicating whether the specified object is equal to the current instance.
        /// </summary>
        /// <param name="obj">Object to compare to.</param>
        /// <returns > True if objects are equal, false otherwise.</returns>
        public override bool Equals(object obj)
        {
			return base.Equals(obj);
        }
    }

    /// <summary>
    /// Holds the nullable enum so an entry can carry no value, matching the Value-null case in the
    /// operators.
    /// </summary>
    [Serializable]
    public class EventSubscriptionAttachmentPropertyTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<EventSubscriptionAttachmentPropertyTypeValueNode, EventSubscriptionAttachmentPropertyTypeDataContract?>
    {
        public EventSubscriptionAttachmentPropertyTypeValueNodeCollection(){}
    }
    
    /// <summary>
    /// <para> Value node for an event subscription attachment type</para>
    /// </summary>
    [Serializable]
    public class EventSubscriptionAttachmentTypeValueNode : EnumValueNodeBase<EventSubscriptionAttachmentTypeDataContract>
    {
        public EventSubscriptionAttachmentTypeValueNode(){}

		public EventSubscriptionAttachmentTypeValueNode(EventSubscriptionAttachmentTypeDataContract value) : base(value){}

        /// <summary>
		/// Defines the equality operator for this Value Node and a string.
		/// </summary>
		/// <param name="v1">String to compare.</param>
		/// <param name="v2">this Value Node to compare.</param>
		/// <returns> TRUE if the comparison succeeds, otherwise FALSE.</returns>
        public static bool operator==(EventSubscriptionAttachmentTypeValueNode v1, string v2)
		{
			// Same rules as the property type node: null node or null Value matches only a blank
			// string.
			if (v1 != null && v1.Value != null)
            {
			    // A non-blank string that is not an enum member name makes Enum.Parse throw.
			    if(!String.IsNullOrWhiteSpace(v2))
				    return v1.Value.Value.Equals((EventSubscriptionAttachmentTypeDataContract)Enum.Parse(typeof(EventSubscriptionAttachmentTypeDataContract),v2));
                return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
            }
            return false;
		}
		
		/// <summary>
		/// Defines the inequality operator for this Value Node and a string.
		/// </summary>
		/// <param name="v1">String to compare.</param>
		/// <param name="v2">this Value Node to compare.</param>
		/// <returns> TRUE if the comparison succeeds, otherwise FALSE.</returns>
		public static bool operator!=(EventSubscriptionAttachmentTypeValueNode v1, string v2)
		{
			// Must stay the inverse of operator== above so that == and != never both return true.
			if ((object)v1 != null && v1.Value != null)
            {
			    if(!String.IsNullOrWhiteSpace(v2))
				    return !v1.Value.Value.Equals((EventSubscriptionAttachmentTypeDataContract)Enum.Parse(typeof(EventSubscriptionAttachmentTypeDataContract), v2));
                return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the current instance hash code.
        /// </summary>
        /// <returns>Hash code of the instance.</returns>
        public override int GetHashCode()
        {
            // Equality for collections and Equals calls comes from the base node, not from the
            // string operators.
            return base.GetHashCode();
        }

		/// <summary>
        /// Gets a value indicating whether the specified object is equal to the current instance.
        /// </summary>
        /// <param name="obj">Object to compare to.</param>
        /// <returns > True if objects are equal, false otherwise.</returns>
        public override bool Equals(object obj)
        {
			return base.Equals(obj);
        }
    }

    /// <summary>
    /// Nullable element type lets an entry exist without an attachment type.
    /// </summary>
    [Serializable]
    public class EventSubscriptionAttachmentTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<EventSubscriptionAttachmentTypeValueNode, EventSubscriptionAttachmentTypeDataContract?>
    {
        public EventSubscriptionAttachmentTypeValueNodeCollection(){}
    }
}
