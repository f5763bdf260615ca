using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// Empty partial over the generated validator, so extra rules can be added here without
    /// touching the generated file.
    /// </summary>
    [Serializable]
    public partial class GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValidator : GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValidatorGenerated
    {
    }
}
