using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseLogSearchQueryResultSetModelGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseLogSearchQueryResultSetModel : TermsOfUseLogSearchQueryResultSetModelGenerated
    {
    }
}
