/*
 * Value node that carries a single result-set model. Both constructors only forward to the
 * generated base: one creates an empty node, the other creates a node holding the given model.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;

    [Serializable]
    public class CompanySearchWithInterestsQueryResultSetModelValueNode : AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryResultSetModelValueNodeGenerated
    {
        public CompanySearchWithInterestsQueryResultSetModelValueNode() : base()
        {
        }

        public CompanySearchWithInterestsQueryResultSetModelValueNode(CompanySearchWithInterestsQueryResultSetModel value) : base(value)
        {
        }
    }

}
