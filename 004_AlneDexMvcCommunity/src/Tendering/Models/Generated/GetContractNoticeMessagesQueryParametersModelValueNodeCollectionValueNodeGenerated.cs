/*
 * Empty abstract base that types MVCModelValueNodeCollectionBase to the query parameters value
 * node and its model, with no members.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.Serializable]
    public abstract class GetContractNoticeMessagesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeMessagesQueryParametersModelValueNode, GetContractNoticeMessagesQueryParametersModel>
    {
    }
}
