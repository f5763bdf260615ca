using System;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Value Node Collection for 'TSARuleSearchQueryResultSetModel' (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract, AlneDex.Services.Community.Contracts.Tsaproxy)
    /// </summary>
    [Serializable]
    public abstract class TSARuleSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TSARuleSearchQueryResultSetModelValueNode,TSARuleSearchQueryResultSetModel>
    {
    }
}
