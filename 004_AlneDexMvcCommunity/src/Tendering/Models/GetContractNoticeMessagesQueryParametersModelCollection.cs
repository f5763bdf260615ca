using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Contract notice messages query parameters model collection class
    /// </summary>
    [Serializable]
    public class GetContractNoticeMessagesQueryParametersModelCollection : GetContractNoticeMessagesQueryParametersModelCollectionGenerated
    { }
}
