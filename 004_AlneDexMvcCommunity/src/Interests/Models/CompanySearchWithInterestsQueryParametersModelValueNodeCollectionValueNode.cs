/*
 * Concrete collection of parameter-model value nodes. Its whole behaviour is inherited from the
 * generated collection base.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;

    [Serializable]
    public class CompanySearchWithInterestsQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
