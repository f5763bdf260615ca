using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// A Node containing the ProcedureReplyManagementBulkActionModel
    /// </summary>
    [Serializable]
    public partial class ProcedureReplyManagementBulkActionModelValueNode : ProcedureReplyManagementBulkActionModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ProcedureReplyManagementBulkActionModelValueNode() : base() { }
    
        /// <summary>
        /// Constructor from value
        /// </summary>
        public ProcedureReplyManagementBulkActionModelValueNode(ProcedureReplyManagementBulkActionModel value):
            base(value)
        {
        }
    
    }
}
