using System;

using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// Model value node representing the PaymentTermOption entity
	/// </summary>
	[Serializable()]
	public class PaymentTermOptionModelValueNode : PaymentTermOptionModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// ValueNode for a PaymentTermOption entity
		/// </summary>
		public PaymentTermOptionModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Initialize a new instance of the PaymentTermOptionModelValueNode class.
		/// </summary>
		/// <param name="value">The initial value of the node.</param>
		public PaymentTermOptionModelValueNode(PaymentTermOptionModel value)
			: base(value)
		{
		}
		#endregion
	}
}
