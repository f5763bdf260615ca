using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    #region Value Node

    /// <summary>
    /// Represents a <see cref="EventBoxTypeValueNode"/> value node.
    /// </summary>
    [Serializable()]
    public class EventBoxTypeValueNode : EnumValueNodeBase<EventBoxTypeDataContract> 
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public EventBoxTypeValueNode()
			: base()
		{
		}

		/// <summary>
		/// Parameterized constructor.
		/// </summary>
		public EventBoxTypeValueNode(EventBoxTypeDataContract value)
			: base(value)
		{
		}
		/// <summary>
        /// Indicates whether some string is equal to this instance.
        /// </summary>
        public static bool operator ==(EventBoxTypeValueNode v1, string v2)
        {
            // A null node, or a node holding no value, equals only a null, empty or whitespace
            // string.
            if ((object)v1 != null && v1.Value != null)
            {
                // Enum.Parse is case-sensitive, also accepts numeric text, and throws
                // ArgumentException for an unknown name.
                return (!String.IsNullOrWhiteSpace(v2)) && v1.Value.Value.Equals((EventBoxTypeDataContract)Enum.Parse(typeof( EventBoxTypeDataContract ), v2));
            }
            return String.IsNullOrWhiteSpace(v2);
        }
        /// <summary>
        /// Indicates whether some string is not equal to this instance.
        ///</summary>
        public static bool operator !=(EventBoxTypeValueNode v1, string v2)
        {
            // Exact negation of ==, including the case where no value is compared with blank text.
            if ((object)v1 != null && v1.Value != null)
            {
                return String.IsNullOrWhiteSpace(v2) || (!v1.Value.Value.Equals((EventBoxTypeDataContract)Enum.Parse(typeof( EventBoxTypeDataContract ), v2)));
            }
            else if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reimplements the <see cref="object.GetHashCode" /> method.
        /// </summary>
        public override int GetHashCode()
        {
            // Kept alongside the operators so that hashing follows the base class and not the
            // string comparison.
            return base.GetHashCode();
        }

        /// <summary>
        /// Reimplements the <see cref="object.Equals(object)" /> method.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Object equality stays with the base class; only comparison against a string uses the
            // custom rule.
            return base.Equals(obj);
        }
    }

    #endregion
    #region Value Node Collection

    /// <summary>
    /// Represents a collection of <see cref="EventBoxTypeValueNode"/> value nodes.
    /// </summary>
    [Serializable()]
	public class EventBoxTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<EventBoxTypeValueNode, EventBoxTypeDataContract?>
	{
	}

	#endregion
}
