using System;
using AlneDex.Services.Community.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Models
{    
    /// <summary>
    /// Represents a ValueNode that contains a Value of the AlertManagementModel
    /// </summary>
    [Serializable]
    public partial class AlertManagementModelValueNode : Generated.AlertManagementModelValueNodeGenerated
    {
        /// <summary>
        /// The parameterless constructor creates the node without an AlertManagementModel value.
        /// </summary>
        public AlertManagementModelValueNode() { }
        public AlertManagementModelValueNode(AlertManagementModel value) : base(value) { }
    }
}
