/*
 * Value node for a nullable ReminderPeriodsDataContract that can be compared directly with a
 * string naming an enum member.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[Serializable]
	public partial class ReminderPeriodsValueNode : EnumValueNodeBase<ReminderPeriodsDataContract>
	{
		public ReminderPeriodsValueNode() : base() {}
		public ReminderPeriodsValueNode(ReminderPeriodsDataContract value) : base(value) {}
		public static bool operator ==(ReminderPeriodsValueNode v1, string v2)
		{
			// The cast to object forces a reference check, because v1 != null would call this
			// type's own != with v2 as null. A set value matches only a non-blank, parsable name,
			// and an unknown name makes Enum.Parse throw. An empty node equals any null, empty or
			// whitespace string.
			if ((object)v1 != null && v1.Value != null)
				return !String.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((ReminderPeriodsDataContract)Enum.Parse(typeof(ReminderPeriodsDataContract), v2));
			else			
				return (String.IsNullOrWhiteSpace(v2));
		}
		
		public static bool operator !=(ReminderPeriodsValueNode v1, string v2)
		{
			// Exact negation of the == operator above. A non-blank unknown name still throws from
			// Enum.Parse.
			if ((object)v1 != null && v1.Value != null)
				return String.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((ReminderPeriodsDataContract)Enum.Parse(typeof(ReminderPeriodsDataContract), v2));
			else			
				return (!String.IsNullOrWhiteSpace(v2));
		}
				
		// override object.GetHashCode
		public override int GetHashCode()
		{
			// Only defers to the base, satisfying the compiler's pairing of Equals and GetHashCode
			// with custom ==.
			return base.GetHashCode();
		}

		// override object.Equals
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}
