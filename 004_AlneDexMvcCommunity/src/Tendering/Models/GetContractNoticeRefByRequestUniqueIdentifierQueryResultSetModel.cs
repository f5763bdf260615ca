/*
 * Concrete, serializable result set model. Its eighteen value nodes, IsDirty and validator come
 * unchanged from the generated base.
 */
#region

using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModel : GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelGenerated
    {
    }
}
