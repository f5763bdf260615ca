using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// This is consumer model code. Consumer can put additional logic here.
    /// </summary>
    [Serializable]
    public class PublicityAmendmentManagementBulkActionModelValueNode : PublicityAmendmentManagementBulkActionModelValueNodeGenerated
    {
        /// <summary>
        /// Leaves the node without a model until one is assigned.
        /// </summary>
        public PublicityAmendmentManagementBulkActionModelValueNode()
        {
        }

        /// <summary>
        /// Wraps an existing bulk-action model as this node's value.
        /// </summary>
        public PublicityAmendmentManagementBulkActionModelValueNode(PublicityAmendmentManagementBulkActionModel value) : base(value)
        {
        }
    }
}
