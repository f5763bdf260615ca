/*
 * Concrete, serializable validator for the receipts query result set model. It adds no members to
 * its generated base.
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
    public class GetContractNoticeReceiptsQueryQueryResultSetModelValidator : GetContractNoticeReceiptsQueryQueryResultSetModelValidatorGenerated
    {
    }
}
