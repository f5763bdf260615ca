/*
 * Value node for an InvitationScopeTypeDataContract enum that can be compared directly with a
 * string naming a member. The == and != operators parse the string with Enum.Parse and compare it
 * to the stored enum. A null, empty or whitespace string counts as equal only to a node that is
 * null or holds no value. Equals and GetHashCode just delegate to the base, so Equals does not use
 * the string comparison.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using AlneDex.Services.Community.Contracts.Tendering;

	[Serializable]
	public class InvitationScopeTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<InvitationScopeTypeDataContract>
	{
		public InvitationScopeTypeValueNode() { }

		public InvitationScopeTypeValueNode(InvitationScopeTypeDataContract value) : base(value)
		{
		}

		public static bool operator ==(InvitationScopeTypeValueNode v1, string v2)
		{
			if (v1 != (object)null && v1.Value != null)
				return v2 != null && v2.Trim() != "" ? v1.Value.Value.Equals((InvitationScopeTypeDataContract)Enum.Parse(typeof(InvitationScopeTypeDataContract), v2)) : false;
			if (v2 == null || v2.Trim() == "")
				return true;
			return false;
		}

		public static bool operator !=(InvitationScopeTypeValueNode v1, string v2)
		{
			if (v1 != (object)null && v1.Value != null)
				return v2 != null && v2.Trim() != "" ? !v1.Value.Value.Equals((InvitationScopeTypeDataContract)Enum.Parse(typeof(InvitationScopeTypeDataContract), v2)) : true;
			if (v2 != null && v2.Trim() != "")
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
