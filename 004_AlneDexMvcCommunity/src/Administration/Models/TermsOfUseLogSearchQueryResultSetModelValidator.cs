using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseLogSearchQueryResultSetModelValidatorGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseLogSearchQueryResultSetModelValidator : TermsOfUseLogSearchQueryResultSetModelValidatorGenerated
    {
    }
}
