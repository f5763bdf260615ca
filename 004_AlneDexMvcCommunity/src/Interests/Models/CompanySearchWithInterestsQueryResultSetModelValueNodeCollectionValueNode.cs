/*
 * Concrete collection of result-set value nodes. Its whole behaviour is inherited from the
 * generated collection base.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;

    [Serializable]
    public class CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
