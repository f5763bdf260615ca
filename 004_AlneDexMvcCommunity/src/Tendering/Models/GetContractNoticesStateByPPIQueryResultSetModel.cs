/*
 * Concrete, serializable state-by-PPI result set model. It adds nothing, so its two value nodes,
 * IsDirty and validator come from the generated base.
 */
#region

using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetContractNoticesStateByPPIQueryResultSetModel : GetContractNoticesStateByPPIQueryResultSetModelGenerated
    {
    }
}
