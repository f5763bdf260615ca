using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// A general ModelValidator for ProcedureReplyEditModel
    /// </summary>
    [Serializable]
    public partial class ProcedureReplyEditModelValidator : ProcedureReplyEditModelValidatorGenerated
    {
    }
}
