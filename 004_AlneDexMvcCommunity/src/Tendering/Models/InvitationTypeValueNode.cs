/*
 * Value node for an InvitationTypeDataContract enum, with == and != overloads that compare it, via
 * Enum.Parse, against a member name given as a string.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using AlneDex.Services.Community.Contracts.Tendering;

	[Serializable]
	public class InvitationTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<InvitationTypeDataContract>
	{
		public InvitationTypeValueNode() { }

		public InvitationTypeValueNode(InvitationTypeDataContract value) : base(value)
		{
		}

		public static bool operator ==(InvitationTypeValueNode v1, string v2)
		{
			// The cast to object forces a plain reference null test; without it, v1 != null could
			// bind to the string overload defined here and recurse. A blank v2 never matches a
			// stored value.
			if (v1 != (object)null && v1.Value != null)
				return v2 != null && v2.Trim() != "" ? v1.Value.Value.Equals((InvitationTypeDataContract)Enum.Parse(typeof(InvitationTypeDataContract), v2)) : false;
			if (v2 == null || v2.Trim() == "")
				return true;
			return false;
		}

		public static bool operator !=(InvitationTypeValueNode v1, string v2)
		{
			if (v1 != (object)null && v1.Value != null)
				return v2 != null && v2.Trim() != "" ? !v1.Value.Value.Equals((InvitationTypeDataContract)Enum.Parse(typeof(InvitationTypeDataContract), v2)) : true;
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
