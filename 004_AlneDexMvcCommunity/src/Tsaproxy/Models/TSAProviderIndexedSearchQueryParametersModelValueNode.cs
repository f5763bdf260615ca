/*
 * Concrete value node for the parameters model. Its two constructors, one parameterless and one
 * taking a model, only forward to the matching base constructors and add no logic.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class TSAProviderIndexedSearchQueryParametersModelValueNode : TSAProviderIndexedSearchQueryParametersModelValueNodeGenerated
    {
        public TSAProviderIndexedSearchQueryParametersModelValueNode()
        {
        }

        public TSAProviderIndexedSearchQueryParametersModelValueNode(TSAProviderIndexedSearchQueryParametersModel value) : base(value)
        {
        }
    }
}
