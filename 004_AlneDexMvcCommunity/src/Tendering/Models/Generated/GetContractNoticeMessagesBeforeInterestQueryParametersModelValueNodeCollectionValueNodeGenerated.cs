/*
 * Empty abstract base that types MVCModelValueNodeCollectionBase to the before-interest query
 * parameters value node and its model, adding no members of its own.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.Serializable]
    public abstract class GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNode, GetContractNoticeMessagesBeforeInterestQueryParametersModel>
    {
    }
}
