using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Contract notice messages query result set model collection class
    /// </summary>
    [Serializable]
    public class GetContractNoticeMessagesQueryResultSetModelCollection : GetContractNoticeMessagesQueryResultSetModelCollectionGenerated
    { }
}
