/*
 * Concrete, non-abstract subclass of the generated unique-identifier value-node collection base
 * that adds no members.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
