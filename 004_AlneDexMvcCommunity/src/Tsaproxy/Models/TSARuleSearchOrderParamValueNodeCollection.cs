using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// Generated model enum value collection container for 'TSARuleSearchOrderParamValueNodeCollection' (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchOrderParamDataContract, AlneDex.Services.Community.Contracts.Tsaproxy)
    /// </summary>
	[Serializable]
    public class TSARuleSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<TSARuleSearchOrderParamValueNode, TSARuleSearchOrderParamDataContract?>
    {

    }
}
