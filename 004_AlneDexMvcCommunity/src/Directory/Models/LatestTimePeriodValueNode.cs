/*
 * Enum value node for LatestTimePeriodDataContract whose == and != compare the held value with a
 * member name given as a string. A null node or a null value equals only a null, empty or
 * whitespace string, and != always returns the opposite of ==. Equals and GetHashCode keep the
 * base behavior, so these operators leave object equality unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Directory.Models
{
	[Serializable]
	public class LatestTimePeriodValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<LatestTimePeriodDataContract>
	{
		public LatestTimePeriodValueNode()
		{
		}

		public LatestTimePeriodValueNode(LatestTimePeriodDataContract value) : base(value)
		{
		}
		public static bool operator ==(LatestTimePeriodValueNode v1, string v2)
		{
			if ((object)v1 != null && (v1.Value != null))
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse is case-sensitive and throws ArgumentException for a name that
					// matches no member, rather than returning false.
					return v1.Value.Value.Equals((LatestTimePeriodDataContract)Enum.Parse(typeof(LatestTimePeriodDataContract), v2));
				}
				else
				{
					return false;
				}
			}
			else
			{
				// Example: a null Value compared with " " gives true, and compared with any
				// non-blank string gives false.
				if (string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}

		public static bool operator !=(LatestTimePeriodValueNode v1, string v2)
		{
			if ((object)v1 != null && (v1.Value != null))
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((LatestTimePeriodDataContract)Enum.Parse(typeof(LatestTimePeriodDataContract), v2));
				}
				else
				{
					return true;
				}
			}
			else
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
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
