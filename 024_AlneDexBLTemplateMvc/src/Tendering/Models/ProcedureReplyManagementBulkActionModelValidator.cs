using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// A general ModelValidator for ProcedureReplyManagementBulkActionModel
    /// </summary>
    [Serializable]
    public partial class ProcedureReplyManagementBulkActionModelValidator : ProcedureReplyManagementBulkActionModelValidatorGenerated
    {
    }
}
