using System;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Container node that holds one AdInstanceEditModel; the parameterless form starts empty.
    /// </summary>
    [Serializable]
    public class AdInstanceEditModelValueNode : Generated.AdInstanceEditModelValueNodeGenerated
    {
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="AdInstanceEditModelValueNode"/> class.
        /// </summary>
        public AdInstanceEditModelValueNode() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdInstanceEditModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public AdInstanceEditModelValueNode(AdInstanceEditModel value) : base(value) { }
        #endregion
    }
}
