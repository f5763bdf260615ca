/*
 * Holds an optional public operations search order enum as a tree value node and allows comparing
 * it with a member name string; a blank string matches a null or empty node, and a node holding a
 * value never matches a blank string.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Services.Community.Contracts.Operations;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public class SearchPublicOperationsOrderParamValueNode : EnumValueNodeBase<SearchPublicOperationsOrderParamDataContract>
	{
		public SearchPublicOperationsOrderParamValueNode() : base() { }
		public SearchPublicOperationsOrderParamValueNode(SearchPublicOperationsOrderParamDataContract value) : base(value) { }

		public static bool operator ==(SearchPublicOperationsOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value.HasValue)
				{
					if (!string.IsNullOrWhiteSpace(v2))
					{
						// Parses the name case-sensitively; text that is not a member name throws
						// ArgumentException instead of returning false.
						return v1.Value.Value.Equals((SearchPublicOperationsOrderParamDataContract)Enum.Parse(typeof(SearchPublicOperationsOrderParamDataContract), v2));
					}
					else
					{
						return false;
					}
				}
			}
			if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Follows the same branches as ==, so for every input it returns the negation of ==, and
		/// it throws on the same unparsable names.
		/// </summary>
		public static bool operator !=(SearchPublicOperationsOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value.HasValue)
				{
					if (!string.IsNullOrWhiteSpace(v2))
					{
						return !v1.Value.Value.Equals((SearchPublicOperationsOrderParamDataContract)Enum.Parse(typeof(SearchPublicOperationsOrderParamDataContract), v2));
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

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}
