/*
 * Concrete, non-abstract unique-identifier result model that adds nothing, so its eight nodes,
 * dirty tracking and validator come from the generated base.
 */
using AlneDex.Services.Community.Contracts;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Client.QueryModels;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel : GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelGenerated
    {
    }
}
