/*
 * Wraps the ad-instance search order enum in a tree-model value node and lets the node be compared
 * with a string, which Enum.Parse turns into a member by name or number. A null node, or one
 * without a value, matches only a null, empty or whitespace string. The collection holds these
 * nodes, with the nullable enum as its value type.
 */
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public class AdInstanceSearchOrderParamValueNode: EnumValueNodeBase<AdInstanceSearchOrderParamDataContract>
	{
		public AdInstanceSearchOrderParamValueNode()
		{		}

		public AdInstanceSearchOrderParamValueNode(AdInstanceSearchOrderParamDataContract value):base(value)
		{
		}
		
		/// <summary>
		/// A blank string against a node that has a value gives false. A non-blank string that
		/// names no member makes Enum.Parse throw instead of returning false.
		/// </summary>
		public static bool operator == (AdInstanceSearchOrderParamValueNode v1, string v2) 
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((AdInstanceSearchOrderParamDataContract)Enum.Parse(typeof(AdInstanceSearchOrderParamDataContract), v2));
				}
				return false;
			}
			return string.IsNullOrWhiteSpace(v2);
		}
		/// <summary>
		/// Each branch returns the opposite of the matching branch in ==.
		/// </summary>
		public static bool operator != (AdInstanceSearchOrderParamValueNode v1, string v2) 
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((AdInstanceSearchOrderParamDataContract)Enum.Parse(typeof(AdInstanceSearchOrderParamDataContract), v2));
				}
				return true;
			}
			return (!string.IsNullOrWhiteSpace(v2));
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
	public class AdInstanceSearchOrderParamValueNodeCollection:PrimitiveValueNodeCollectionBase<AdInstanceSearchOrderParamValueNode, AdInstanceSearchOrderParamDataContract?>
	{
		public AdInstanceSearchOrderParamValueNodeCollection()
		{
		}
	}
}
