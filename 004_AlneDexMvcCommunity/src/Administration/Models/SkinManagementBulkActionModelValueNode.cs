using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// ValueNode class of the SkinManagementBulkActionModel.
    /// </summary>
    /// <remarks>
    /// This is a node that can hold a value of Type SkinManagementBulkActionModel as a Value. This is usually part of a collection.
    /// </remarks>
    [global::System.Serializable]
    public class SkinManagementBulkActionModelValueNode : SkinManagementBulkActionModelValueNodeGenerated
    {
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public SkinManagementBulkActionModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Constructor for a new instance of the SkinManagementBulkActionModelValueNode class, with a prespecified
        /// value being set.
        /// </summary>
        /// <param name="value">The value for this node</param>
        public SkinManagementBulkActionModelValueNode(SkinManagementBulkActionModel value)
            : base(value)
        {
        }

        #endregion Constructor
    }

}
