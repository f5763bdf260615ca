/*
 * Declares an abstract, serializable collection node that closes MVCModelValueNodeCollectionBase
 * over the result-set value node type and the result-set model type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class TSAProviderIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TSAProviderIndexedSearchQueryResultSetModelValueNode, TSAProviderIndexedSearchQueryResultSetModel>
    {
    }
}
