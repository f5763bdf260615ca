using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Contains generated DeliveryConditionItemModelValueNode functionality.
	/// </summary>
	[Serializable]
	public abstract class DeliveryConditionItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<DeliveryConditionItemModel>
	{
        /// <summary>
        /// Initializes DeliveryConditionItemModelValueNode.
        /// </summary>
		public DeliveryConditionItemModelValueNodeGenerated() {}

        /// <summary>
        /// Initializes DeliveryConditionItemModelValueNode with the given value.
        /// </summary>
        public DeliveryConditionItemModelValueNodeGenerated(DeliveryConditionItemModel value) : base(value) {}
	}
}
