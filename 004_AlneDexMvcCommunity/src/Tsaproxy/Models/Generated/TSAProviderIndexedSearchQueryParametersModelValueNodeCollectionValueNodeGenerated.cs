/*
 * Declares an abstract, serializable collection node that closes MVCModelValueNodeCollectionBase
 * over the parameters-model value node type and the parameters model type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class TSAProviderIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TSAProviderIndexedSearchQueryParametersModelValueNode, TSAProviderIndexedSearchQueryParametersModel>
    {
    }
}
