using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// A ValueNode containing a colection of ProcedureReplyManagementBulkActionModel
    /// </summary>
    [Serializable]
    public partial class ProcedureReplyManagementBulkActionModelValueNodeCollectionValueNode : ProcedureReplyManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
    }

}
