using System;
using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Represents a collection node encapsulating collection of Ad Type Management model value nodes.
    /// </summary>
    [Serializable]
    public class AdTypeManagementModelValueNodeCollectionValueNode : AdTypeManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AdTypeManagementModelValueNodeCollectionValueNode() : base()
        {
        }
    }
}
