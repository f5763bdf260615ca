/*
 * Wraps a nullable action-type enum in a value node so it can be compared with an enum name given
 * as a string, with the node on the left.
 */
using AlneDex.CommonBusiness.Mvc.Timeline.Enums;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	/// <summary>
	/// Action performed at a single moment in a chain of events.
	/// </summary>
	[Serializable]
	public class TimeEventActionTypeValueNode : EnumValueNodeBase<TimeEventActionTypeDataContract>
	{
		public TimeEventActionTypeValueNode() : base() { }
		public TimeEventActionTypeValueNode(TimeEventActionTypeDataContract value) : base(value) { }

		public static bool operator ==(TimeEventActionTypeValueNode v1, string v2)
		{
			// The cast to object forces a reference check, because v1 != null would pick this
			// type's own string operator and recurse. A blank v2 equals only a null or empty node.
			// A non-blank v2 goes through Enum.Parse, which throws on a name outside the enum.
			if ((object)v1 != null && v1.Value != null)
			{
				if (!String.IsNullOrWhiteSpace(v2))
					return v1.Value.Value.Equals((TimeEventActionTypeDataContract)Enum.Parse(typeof(TimeEventActionTypeDataContract), v2));

				return false;
			}
			
			if (String.IsNullOrWhiteSpace(v2))
				return true;

			return false;
		}

		public static bool operator !=(TimeEventActionTypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!String.IsNullOrWhiteSpace(v2))
					return !v1.Value.Value.Equals((TimeEventActionTypeDataContract)Enum.Parse(typeof(TimeEventActionTypeDataContract), v2));

				return true;
			}
			
			// This mirrors ==. A null or empty node differs from any non-blank string, so null !=
			// "x" is true without parsing.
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
}
