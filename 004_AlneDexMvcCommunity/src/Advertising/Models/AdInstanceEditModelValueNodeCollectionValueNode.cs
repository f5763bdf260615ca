using System;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Collection of AdInstanceEditModel value nodes; it adds no members.
    /// </summary>
    [Serializable]
    public class AdInstanceEditModelValueNodeCollectionValueNode : Generated.AdInstanceEditModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="AdInstanceEditModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public AdInstanceEditModelValueNodeCollectionValueNode() { }
        #endregion
    }
}
