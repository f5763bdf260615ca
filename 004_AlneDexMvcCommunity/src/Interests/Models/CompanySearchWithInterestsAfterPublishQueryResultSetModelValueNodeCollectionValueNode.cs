/*
 * Concrete collection type over result-row value nodes; its only constructor is parameterless and
 * forwards to the generated base, adding nothing.
 */
using System;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [Serializable]
    public class CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNodeCollectionValueNode : CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
