/*
 * Holds an optional order parameter enum as a tree value node and lets code compare it directly
 * with an enum member name. A null node, or one with no value, counts as equal to a null, empty or
 * whitespace string.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
	using System;
	using AlneDex.Services.Community.Contracts.Operations;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public class PublicOperationSearchOrderParamValueNode : EnumValueNodeBase<PublicOperationSearchOrderParamDataContract>
	{
		public PublicOperationSearchOrderParamValueNode() : base() { }
		public PublicOperationSearchOrderParamValueNode(PublicOperationSearchOrderParamDataContract value) : base(value) { }

		public static bool operator ==(PublicOperationSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value.HasValue)
				{
					if (!string.IsNullOrWhiteSpace(v2))
					{
						// Enum.Parse here is case-sensitive and throws ArgumentException when the
						// text names no member, so the operator can throw.
						return v1.Value.Value.Equals((PublicOperationSearchOrderParamDataContract)Enum.Parse(typeof(PublicOperationSearchOrderParamDataContract), v2));
					}
					else
					{
						return false;
					}
				}
			}
			// Reached when the node is null or empty: compared with " " it gives true, compared
			// with any member name false.
			if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			return false;
		}

		public static bool operator !=(PublicOperationSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value.HasValue)
				{
					if (!string.IsNullOrWhiteSpace(v2))
					{
						return !v1.Value.Value.Equals((PublicOperationSearchOrderParamDataContract)Enum.Parse(typeof(PublicOperationSearchOrderParamDataContract), v2));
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
