/*
 * Concrete, serializable collection of parameters models, inheriting everything from
 * TSAProviderIndexedSearchQueryParametersModelCollectionGenerated and adding no members.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class TSAProviderIndexedSearchQueryParametersModelCollection : TSAProviderIndexedSearchQueryParametersModelCollectionGenerated
    {
    }
}
