using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// A collection of typed nodes representing models of type GetSimpleContractNoticeDataByPPIQueryResultSetModel
    /// Generated: 02.07.2018 11:13:58
    /// </summary>
    [Serializable]
    public abstract class GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetSimpleContractNoticeDataByPPIQueryResultSetModel>
    {
    }
}
