/*
 * Concrete, serializable result set model for the receipts query. It adds no members, so all its
 * state and behaviour come from its generated base.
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
    public class GetContractNoticeReceiptsQueryQueryResultSetModel : GetContractNoticeReceiptsQueryQueryResultSetModelGenerated
    {
    }
}
