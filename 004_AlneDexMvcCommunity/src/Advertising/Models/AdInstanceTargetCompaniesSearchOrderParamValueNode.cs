/*
 * Wraps the target-companies search order enum in a tree-model value node and adds comparison with
 * a string, which Enum.Parse turns into a member by name or number. A null node, or one with no
 * value, equals only a null, empty or whitespace string. The collection holds these nodes, with
 * the nullable enum as its value type.
 */
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public class AdInstanceTargetCompaniesSearchOrderParamValueNode: EnumValueNodeBase<AdInstanceTargetCompaniesSearchOrderParamDataContract>
	{
		public AdInstanceTargetCompaniesSearchOrderParamValueNode()
		{		}

		public AdInstanceTargetCompaniesSearchOrderParamValueNode(AdInstanceTargetCompaniesSearchOrderParamDataContract value):base(value)
		{
		}
		
		/// <summary>
		/// Example: a null node compared with "  " gives true, and a node with a value compared
		/// with null gives false. A non-blank string that names no member makes Enum.Parse throw.
		/// </summary>
		public static bool operator == (AdInstanceTargetCompaniesSearchOrderParamValueNode v1, string v2) 
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((AdInstanceTargetCompaniesSearchOrderParamDataContract)Enum.Parse(typeof(AdInstanceTargetCompaniesSearchOrderParamDataContract), v2));
				}
				return false;
			}
			return string.IsNullOrWhiteSpace(v2);
		}
		/// <summary>
		/// Each branch is the negation of the same branch in ==, so the two operators never agree.
		/// </summary>
		public static bool operator != (AdInstanceTargetCompaniesSearchOrderParamValueNode v1, string v2) 
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((AdInstanceTargetCompaniesSearchOrderParamDataContract)Enum.Parse(typeof(AdInstanceTargetCompaniesSearchOrderParamDataContract), v2));
				}
				return true;
			}
			return (!string.IsNullOrWhiteSpace(v2));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Object equality stays with the base class, and the string operators above do not affect
		/// it.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}

	[Serializable]
	public class AdInstanceTargetCompaniesSearchOrderParamValueNodeCollection:PrimitiveValueNodeCollectionBase<AdInstanceTargetCompaniesSearchOrderParamValueNode, AdInstanceTargetCompaniesSearchOrderParamDataContract?>
	{
		public AdInstanceTargetCompaniesSearchOrderParamValueNodeCollection()
		{
		}
	}
}
