using System;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// **********************************    VERY IMPORTANT    **********************************
    /// 
    /// When GENERATING model again, content of this class will REMAIN untouched
    /// 
    /// **********************************    VERY IMPORTANT    **********************************
    /// </summary>
    [Serializable]
    public class TSARuleParameterModelValueNodeCollectionValueNode : Generated.TSARuleParameterModelValueNodeCollectionValueNodeGenerated
    {

    }
}
