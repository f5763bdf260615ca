using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseLogSearchQueryResultSetModelCollectionGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseLogSearchQueryResultSetModelCollection : TermsOfUseLogSearchQueryResultSetModelCollectionGenerated
    {
    }
}
