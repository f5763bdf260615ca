using System;

using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// The value node for the BaseLegalFrameworkList model
    /// </summary>
    [Serializable]
    public class BaseLegalFrameworkListModelValueNode : BaseLegalFrameworkListModelValueNodeGenerated
    {
        /// <summary>
        /// Required for serialization
        /// </summary>
        public BaseLegalFrameworkListModelValueNode()
        {
        }

        /// <summary>
        /// The constructor with all parameters
        /// </summary>
        /// <param name="value">The BaseLegalFrameworkList model</param>
        public BaseLegalFrameworkListModelValueNode(BaseLegalFrameworkListModel value)
            :base(value)
        {
        }
    }
}
