/*
 * Holds an AdZoneSearchOrderParamDataContract value as a tree value node and lets it be compared
 * directly with a string that names an enum member. A null node, or a node without a value, counts
 * as equal to a null, empty or whitespace string. Otherwise the string is parsed with Enum.Parse
 * and compared with the held value.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable()]
    public class AdZoneSearchOrderParamValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract>
    {
        public AdZoneSearchOrderParamValueNode()
            : base()
		{
		}

		public AdZoneSearchOrderParamValueNode(AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract value)
            : base(value)
		{
		}
		public static bool operator ==(AdZoneSearchOrderParamValueNode v1, string v2)
		{
			if (!ReferenceEquals(v1, null) && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse is case-sensitive here and throws ArgumentException for a string
					// that names no member.
					return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract), v2));
				}
				return false;
			}
			else
			{
				if (string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Returns the exact negation of == for every combination of null node, blank string and
		/// parsed value.
		/// </summary>
		public static bool operator !=(AdZoneSearchOrderParamValueNode v1, string v2)
		{
			if (!ReferenceEquals(v1, null) && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract), v2));
				}
				return true;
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

		/// <summary>
		/// Both overrides defer to the base class, so Equals and hashing do not use the string
		/// operators above.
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
}
