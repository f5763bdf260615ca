/*
 * Empty abstract base that types MVCModelValueNodeCollectionBase to the before-interest result set
 * value node and its model; it declares no members.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.Serializable]
    public abstract class GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode, GetContractNoticeMessagesBeforeInterestQueryResultSetModel>
    {
    }
}
