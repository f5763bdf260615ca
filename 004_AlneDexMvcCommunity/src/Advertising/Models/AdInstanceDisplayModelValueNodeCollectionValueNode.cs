using System;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Collection of AdInstanceDisplayModel value nodes; it adds no members.
    /// </summary>
    [Serializable]
    public class AdInstanceDisplayModelValueNodeCollectionValueNode : Generated.AdInstanceDisplayModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="AdInstanceDisplayModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public AdInstanceDisplayModelValueNodeCollectionValueNode() { }
        #endregion
    }
}
