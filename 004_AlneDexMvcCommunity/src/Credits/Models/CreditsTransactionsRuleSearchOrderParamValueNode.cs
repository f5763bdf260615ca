/*
 * Wraps the search order enum in a value node so it can be compared directly with a string holding
 * an enum name. Both operators treat a null node, or a node with no value, as equal to a null,
 * empty or whitespace string and to no other string. Any other string goes through Enum.Parse,
 * which throws for a name the enum doesn't define. Equals and GetHashCode only defer to the base
 * and don't use this string comparison.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Credits;

namespace AlneDex.Mvc.Community.Credits.Models
{
	/// <summary>
	/// Enum value node. Used to expose enum values towards my MVC views (Provides access to values.. eg in razor)
	/// </summary>
	[System.Serializable]
	public class CreditsTransactionsRuleSearchOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<CreditsTransactionsRuleSearchOrderParamDataContract>
	{
		public CreditsTransactionsRuleSearchOrderParamValueNode() : base() { }
		public CreditsTransactionsRuleSearchOrderParamValueNode(CreditsTransactionsRuleSearchOrderParamDataContract value) : base(value) { }
		/// <summary>
		/// For example, an empty node == "  " is true, an empty node == any enum name is false, and
		/// a set node == "" is false.
		/// </summary>
		public static bool operator ==(CreditsTransactionsRuleSearchOrderParamValueNode v1, String v2)
		{
			if ((object)v1 != null)// we are comparing the underlying value..
			{
				if (v1.Value.HasValue)
				{
					if (!String.IsNullOrWhiteSpace(v2))
						return (v1.Value.Value).Equals((CreditsTransactionsRuleSearchOrderParamDataContract)Enum.Parse(typeof(CreditsTransactionsRuleSearchOrderParamDataContract), v2));
					else return false;
				}
			}
			// value is null
			if (String.IsNullOrWhiteSpace(v2))
				return true;
			else return false;
		}
		public static bool operator !=(CreditsTransactionsRuleSearchOrderParamValueNode v1, String v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value.HasValue)
				{
					if (!String.IsNullOrWhiteSpace(v2))
						return !(v1.Value.Value).Equals((CreditsTransactionsRuleSearchOrderParamDataContract)Enum.Parse(typeof(CreditsTransactionsRuleSearchOrderParamDataContract), v2));
					else return true;
				}
			}
			// Reached when there is no value: unequal only if the string is non-blank, which
			// mirrors the == result.
			if (!String.IsNullOrWhiteSpace(v2))
				return true;
			else return false;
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
	public class CreditsTransactionsRuleSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<CreditsTransactionsRuleSearchOrderParamValueNode, CreditsTransactionsRuleSearchOrderParamDataContract?> { }
}
