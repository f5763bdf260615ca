/*
 * Concrete collection type over parameter-model value nodes; its only constructor is parameterless
 * and forwards to the generated base, adding nothing of its own.
 */
using System;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [Serializable]
    public class CompanySearchWithInterestsAfterPublishQueryParametersModelValueNodeCollectionValueNode : CompanySearchWithInterestsAfterPublishQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public CompanySearchWithInterestsAfterPublishQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
