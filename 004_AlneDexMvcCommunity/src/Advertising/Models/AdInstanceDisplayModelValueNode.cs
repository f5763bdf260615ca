using System;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Container node that holds one AdInstanceDisplayModel; the parameterless form starts empty.
    /// </summary>
    [Serializable]
    public class AdInstanceDisplayModelValueNode : Generated.AdInstanceDisplayModelValueNodeGenerated
    {
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="AdInstanceDisplayModelValueNode"/> class.
        /// </summary>
        public AdInstanceDisplayModelValueNode() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdInstanceDisplayModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public AdInstanceDisplayModelValueNode(AdInstanceDisplayModel value) : base(value) { }
        #endregion
    }
}
