using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// A ValueNode containing a collection of ProcedureReplyEditModel
    /// </summary>
    [Serializable]
    public partial class ProcedureReplyEditModelValueNodeCollectionValueNode : ProcedureReplyEditModelValueNodeCollectionValueNodeGenerated
    {
    }

}
