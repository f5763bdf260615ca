using System;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Value Node Collection for 'TSARuleParameterModel' (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleParameterDataContract, AlneDex.Services.Community.Contracts.Tsaproxy)
    /// </summary>
    [Serializable]
    public abstract class TSARuleParameterModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TSARuleParameterModelValueNode,TSARuleParameterModel>
    {
    }
}
