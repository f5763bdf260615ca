using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseLogSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseLogSearchQueryResultSetModelValueNodeCollectionValueNode : TermsOfUseLogSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
