/*
 * Declares an abstract, serializable collection node that closes MVCModelValueNodeCollectionBase
 * over the bulk action value node type and the bulk action model type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class TSAProviderManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TSAProviderManagementBulkActionModelValueNode, TSAProviderManagementBulkActionModel>
    {
    }
}
