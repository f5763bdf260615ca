/*
 * Wraps the time event action option enum contract in a tree value node that compares directly
 * with a string, plus a collection node of such values. A null node, a node without a value and a
 * null or whitespace string all count as empty and match one another. Any other string is parsed
 * into the enum and compared with the stored value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	[Serializable]
	public class TimeEventActionOptionValueNode : EnumValueNodeBase<TimeEventActionOptionDataContract>
	{
		public TimeEventActionOptionValueNode() {}

        public TimeEventActionOptionValueNode(TimeEventActionOptionDataContract value) : base(value) {}


        /// <summary>
        /// For example, a node holding a value compared with " " gives false, and a valueless node
        /// compared with null gives true. Enum.Parse is case-sensitive here and throws
        /// ArgumentException for a string that is neither a member name nor a number.
        /// </summary>
        public static bool operator ==(TimeEventActionOptionValueNode v1, string v2)
        {
            if (ReferenceEquals(v1, null))
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
            if (v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((TimeEventActionOptionDataContract)Enum.Parse(typeof(TimeEventActionOptionDataContract), v2));
                else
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
        /// Returns the negation of == for each input pair.
        /// </summary>
        public static bool operator !=(TimeEventActionOptionValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((TimeEventActionOptionDataContract)Enum.Parse(typeof(TimeEventActionOptionDataContract), v2));
                    else
                        return true; ;
                }
            }
            if (!String.IsNullOrWhiteSpace(v2))
                return true;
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

	[Serializable]
    public class TimeEventActionOptionValueNodeCollection : PrimitiveValueNodeCollectionBase<TimeEventActionOptionValueNode, TimeEventActionOptionDataContract?>
	{
        public TimeEventActionOptionValueNodeCollection() {}
	}
}
