/*
 * Value node that carries a single parameter model. Both constructors only forward to the
 * generated base: one creates an empty node, the other creates a node holding the given model.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;

    [Serializable]
    public class CompanySearchWithInterestsQueryParametersModelValueNode : AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelValueNodeGenerated
    {
        public CompanySearchWithInterestsQueryParametersModelValueNode() : base()
        {
        }

        public CompanySearchWithInterestsQueryParametersModelValueNode(CompanySearchWithInterestsQueryParametersModel value) : base(value)
        {
        }
    }

}
