/*
 * Wraps the scale limit enum contract in a tree value node that can be compared with a string,
 * plus a collection node for lists of such values. Blank strings match only a null or valueless
 * node. Other strings are parsed into the enum and compared with the stored value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	[Serializable]
	public class ScaleLimitValueNode : EnumValueNodeBase<ScaleLimitDataContract>
	{
		public ScaleLimitValueNode() { }

		public ScaleLimitValueNode(ScaleLimitDataContract value) : base(value) { }


        public static bool operator ==(ScaleLimitValueNode v1, string v2)
        {
            if (ReferenceEquals(v1, null))
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
            // The parse runs only when the node holds a value and the string is not blank, so only
            // then can an unknown name throw ArgumentException. Matching is case-sensitive.
            if (v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((ScaleLimitDataContract)Enum.Parse(typeof(ScaleLimitDataContract), v2));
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

        public static bool operator !=(ScaleLimitValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((ScaleLimitDataContract)Enum.Parse(typeof(ScaleLimitDataContract), v2));
                    else
                        return true; ;
                }
            }
            if (!String.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Hashing and Equals(object) stay with the base node, and the string operators leave them
        /// unchanged.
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

	[Serializable]
	public class ScaleLimitValueNodeCollection : PrimitiveValueNodeCollectionBase<ScaleLimitValueNode, ScaleLimitDataContract?>
	{
		public ScaleLimitValueNodeCollection() { }
	}
}
