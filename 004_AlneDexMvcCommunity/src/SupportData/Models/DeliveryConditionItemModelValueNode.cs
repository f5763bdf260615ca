using System;
using System.Security.AccessControl;
using System.Security.Permissions;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Represent ValueNode based on DeliveryConditionItemModel.
    /// Extend this class to modify the behavior.
    /// </summary>
    [Serializable]
    public class DeliveryConditionItemModelValueNode : DeliveryConditionItemModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes DeliveryConditionItemModelValueNode.
        /// </summary>
        public DeliveryConditionItemModelValueNode() { }

        /// <summary>
        /// Initializes DeliveryConditionItemModelValueNode with the given value.
        /// </summary>
        public DeliveryConditionItemModelValueNode(DeliveryConditionItemModel value) : base(value) { }
    }
}
