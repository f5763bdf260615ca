using System;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Value Node Collection for 'TSARuleSearchQueryParametersModel' (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryParametersDataContract, AlneDex.Services.Community.Contracts.Tsaproxy)
    /// </summary>
    [Serializable]
    public abstract class TSARuleSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TSARuleSearchQueryParametersModelValueNode,TSARuleSearchQueryParametersModel>
    {
    }
}
