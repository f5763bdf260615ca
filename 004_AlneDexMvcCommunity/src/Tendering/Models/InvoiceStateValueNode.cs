/*
 * Value node for an InvoiceStateDataContract enum. Its != operator is the exact negation of == in
 * every case, and both parse the string with Enum.Parse when the node holds a value.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using AlneDex.Services.Community.Contracts.Tendering;

	[Serializable]
	public class InvoiceStateValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<InvoiceStateDataContract>
	{
		public InvoiceStateValueNode() { }

		public InvoiceStateValueNode(InvoiceStateDataContract value) : base(value)
		{
		}

		public static bool operator ==(InvoiceStateValueNode v1, string v2)
		{
			if (v1 != (object)null && v1.Value != null)
				return v2 != null && v2.Trim() != "" ? v1.Value.Value.Equals((InvoiceStateDataContract)Enum.Parse(typeof(InvoiceStateDataContract), v2)) : false;
			if (v2 == null || v2.Trim() == "")
				return true;
			return false;
		}

		public static bool operator !=(InvoiceStateValueNode v1, string v2)
		{
			if (v1 != (object)null && v1.Value != null)
				return v2 != null && v2.Trim() != "" ? !v1.Value.Value.Equals((InvoiceStateDataContract)Enum.Parse(typeof(InvoiceStateDataContract), v2)) : true;
			if (v2 != null && v2.Trim() != "")
				return true;
			return false;
		}

		/// <summary>
		/// Overridden alongside the custom operators, which the compiler otherwise warns about.
		/// Both overrides only call the base, so hashing and Equals ignore the string comparison.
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
