/*
 * Concrete, serializable parameters model; its empty body inherits everything from
 * TSAProviderIndexedSearchQueryParametersModelGenerated.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class TSAProviderIndexedSearchQueryParametersModel : TSAProviderIndexedSearchQueryParametersModelGenerated
    {
    }
}
