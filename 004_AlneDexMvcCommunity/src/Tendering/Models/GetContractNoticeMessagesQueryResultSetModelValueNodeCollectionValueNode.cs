using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Contract notice messages query result set value node collection class
    /// </summary>
    [Serializable]
    public class GetContractNoticeMessagesQueryResultSetModelValueNodeCollectionValueNode : GetContractNoticeMessagesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    { }
}
