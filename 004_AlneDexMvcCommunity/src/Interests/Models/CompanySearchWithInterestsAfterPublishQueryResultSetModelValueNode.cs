/*
 * Wraps a result-row model as a value node; both constructors only forward to the generated base,
 * adding no state or behaviour.
 */
using System;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [Serializable]
    public class CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode : CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNodeGenerated
    {
        public CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Hands the given model to the base constructor unchanged.
        /// </summary>
        public CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode(CompanySearchWithInterestsAfterPublishQueryResultSetModel value) : base(value)
        {
        }
    }
}
