using System;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Models
{
    /// <summary>
    /// This class is generated automatically. Use it add additional members, that are not supposed to be generated through normal route.
    /// </summary>
    [Serializable]
    public class AccessDeniedViewModelValueNode : AccessDeniedViewModelValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Creates a value node without a model value.
        /// </summary>
        public AccessDeniedViewModelValueNode()
            : base()
        {
        }
        /// <summary>
        /// Wraps the given AccessDeniedViewModel instance as the node's value.
        /// </summary>
        public AccessDeniedViewModelValueNode(AccessDeniedViewModel value)
            : base(value)
        {
        }
        #endregion
    }
}
