/*
 * Value node for an InvoiceApprovalStateDataContract enum, with string comparison operators and
 * Equals and GetHashCode that delegate to the base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using AlneDex.Services.Community.Contracts.Tendering;

	[Serializable]
	public class InvoiceApprovalStateValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<InvoiceApprovalStateDataContract>
	{
		public InvoiceApprovalStateValueNode() { }

		public InvoiceApprovalStateValueNode(InvoiceApprovalStateDataContract value) : base(value)
		{
		}

		public static bool operator ==(InvoiceApprovalStateValueNode v1, string v2)
		{
			// When a value is stored, a non-blank v2 is parsed by Enum.Parse, case-sensitively,
			// which throws ArgumentException for a name that is not a member; a blank v2 gives
			// false. With no node or no value, only a null, empty or whitespace v2 counts as
			// equal, so a valueless node == " " is true.
			if (v1 != (object)null && v1.Value != null)
				return v2 != null && v2.Trim() != "" ? v1.Value.Value.Equals((InvoiceApprovalStateDataContract)Enum.Parse(typeof(InvoiceApprovalStateDataContract), v2)) : false;
			if (v2 == null || v2.Trim() == "")
				return true;
			return false;
		}

		public static bool operator !=(InvoiceApprovalStateValueNode v1, string v2)
		{
			if (v1 != (object)null && v1.Value != null)
				return v2 != null && v2.Trim() != "" ? !v1.Value.Value.Equals((InvoiceApprovalStateDataContract)Enum.Parse(typeof(InvoiceApprovalStateDataContract), v2)) : true;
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
