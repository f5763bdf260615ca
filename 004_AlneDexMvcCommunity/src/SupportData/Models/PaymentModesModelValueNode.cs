using System;

using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// Model value node representing the PaymentModes entity
	/// </summary>
	[Serializable()]
	public class PaymentModesModelValueNode : PaymentModesModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// ValueNode for a PaymentModes entity
		/// </summary>
		public PaymentModesModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Initialize a new instance of the PaymentModesModelValueNode class.
		/// </summary>
		/// <param name="value">The initial value of the node.</param>
		public PaymentModesModelValueNode(PaymentModesModel value)
			: base(value)
		{
		}
		#endregion
	}
}
