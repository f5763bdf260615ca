using System;
using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Represents a model value node. Container for custom model - AdType Management.
    /// </summary>
    [Serializable]
    public class AdTypeManagementModelValueNode : AdTypeManagementModelValueNodeGenerated
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public AdTypeManagementModelValueNode() : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">Initial value for the node.</param>
        public AdTypeManagementModelValueNode(AdTypeManagementModel value) : base(value)
        {
        }
    }
}
