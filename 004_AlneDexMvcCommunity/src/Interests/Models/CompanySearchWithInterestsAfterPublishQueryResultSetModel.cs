using System;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{
    /// <summary>
    /// Empty subclass of one result row, kept for hand-written additions.
    /// </summary>
    [Serializable]
    public class CompanySearchWithInterestsAfterPublishQueryResultSetModel : CompanySearchWithInterestsAfterPublishQueryResultSetModelGenerated
    {
    }
}
