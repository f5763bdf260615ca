using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// The ProcedureReplyManagementBulkActionModel model
    /// </summary>
    [Serializable]
    public partial class ProcedureReplyManagementBulkActionModel : ProcedureReplyManagementBulkActionModelGenerated
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ProcedureReplyManagementBulkActionModel(Nullable<ProcedureReplyManagementBulkActionInitActionEnum> initAction, Nullable<ProcedureReplyManagementBulkActionPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
