using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    /// <summary>
    /// Represents a ValueNode that contains a Value of the AlertManagementModel
    /// </summary>
    [Serializable]
    public abstract partial class AlertManagementModelValueNodeGenerated : MVCModelValueNodeBase<AlertManagementModel>
    {
        
        /// <summary>
        /// Initializes a new instance of the AlertManagementModelValueNode class
        /// </summary>
        public AlertManagementModelValueNodeGenerated() { }

        /// <summary>
        /// Initializes a new instance of the AlertManagementModelValueNode class
        /// </summary>
        /// <param name="value">The value of the model.</param>
        public AlertManagementModelValueNodeGenerated(AlertManagementModel value) : base(value) { }

    }
}
